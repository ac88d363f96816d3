/*
 * Round-trips a QR image through CreateQRImage and a ZXing decoder, checking text,
 * error-correction level and pixel width for each level argument.
 */
using System.Drawing;
using System.IO;
using Xunit;
using ZXing;

public class VFPQRCodeTests
{
    [Theory]
    [InlineData(0, "L")]
    [InlineData(1, "M")]
    [InlineData(2, "Q")]
    [InlineData(3, "H")]
    [InlineData(7, "Q")]
    public void CreateQRImageWritesDecodableCodeAtLevel(int level, string expected)
    {
        string text = "Grüße", file = Path.GetTempFileName();
        new VFPQRCoder.VFPQRCode().CreateQRImage(text, file, level, 5);

        using (var bitmap = new Bitmap(file))
        {
            // The decoder is set to UTF-8 so the non-ASCII characters match the input.
            var result = new BarcodeReader { Options = { CharacterSet = "UTF-8" } }.Decode(bitmap);
            Assert.Equal(text, result.Text);
            Assert.Equal(expected, result.ResultMetadata[ResultMetadataType.ERROR_CORRECTION_LEVEL].ToString());
            // 7 bytes fit version 1 (21 modules) at every level; the quiet zone adds 4 modules a side.
            Assert.Equal((21 + 8) * 5, bitmap.Width);
        }
        File.Delete(file);
    }
}
