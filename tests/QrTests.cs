using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class QrTests
{
    // a QR picture of the text, written as a PNG
    static string Qr(string text)
    {
        var matrix = new ZXing.BarcodeWriterGeneric { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 200, Height = 200 } }.Encode(text);
        var rgb = new byte[matrix.Width * matrix.Height];
        for (int y = 0; y < matrix.Height; y++)
            for (int x = 0; x < matrix.Width; x++)
                rgb[y * matrix.Width + x] = (byte)(matrix[x, y] ? 0 : 255);
        var path = Path.Combine(Application.persistentDataPath, text + ".png");
        using var file = File.Create(path);
        new StbImageWriteSharp.ImageWriter().WritePng(rgb, matrix.Width, matrix.Height, StbImageWriteSharp.ColorComponents.Grey, file);
        return path;
    }

    [Fact]
    public async Task ABoxRegistersOnceAndOtherCodesAreRefused()
    {
        var server = Server.BoxServer.Create(new[] { "--port", "0", "--dir", Path.Combine(Path.GetTempPath(), "phonics-tests", Path.GetRandomFileName()) });
        await server.StartAsync();
        var s = Scene.New();
        var qr = (QRTest)s.Object("QRTest");
        s.Run("set QRTest.boxUrl " + server.Urls.First() + "/Login.php");
        s.Run("camera " + Qr("ABCBOX-0042"));
        s.Run("wait 0.5");
        Assert.Equal("Success!", qr.Msg.text);
        Assert.Equal("", qr.TextHeader.text);
        s.Run("wait 1.5");
        Assert.Equal("BarCode already scanned!", qr.Msg.text);

        s.Run("camera " + Qr("BOOK-7"));
        s.Run("wait 0.5");
        Assert.Equal("Scan Box Id Only", qr.Msg.text);

        // back while the next scan is still scheduled
        s.Run("click QRTest.ClickBack");
        s.Run("wait 1.5");
        Assert.False(WebCamTexture.Current.isPlaying);
        await server.StopAsync();

        s.Run("camera " + Qr("ABCBOX-0043"));
        qr = (QRTest)s.Object("QRTest");
        s.Run("set QRTest.boxUrl " + server.Urls.First() + "/Login.php");
        s.Run("wait 0.5");
        Assert.Equal("Server offline", qr.Msg.text);
    }
}
