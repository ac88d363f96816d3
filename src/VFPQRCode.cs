/*
 * Renders a string as a QR code image file. One QRCodeGenerator, made in the constructor, is
 * reused by every CreateQRImage call, which maps an integer to an error-correction level, encodes
 * the text as UTF-8, builds the module matrix, then draws and saves it.
 */
using System.Text;
using QRCoder;

namespace VFPQRCoder
{
    public class VFPQRCode
    {
        private QRCodeGenerator _QRGen;

        public VFPQRCode()
        {
            _QRGen = new QRCodeGenerator();
        }


        public void CreateQRImage(string QRData, string FileName, int VFPECCLevel = 2, int PixelsPerModule = 20)
        {
            // Values outside 0–3 keep this default Q, the same as passing 2.
            QRCoder.QRCodeGenerator.ECCLevel cLevel = QRCodeGenerator.ECCLevel.Q;


            switch (VFPECCLevel)
            {
                case 0:
                    cLevel = QRCodeGenerator.ECCLevel.L;
                    break;
                case 1:
                    cLevel = QRCodeGenerator.ECCLevel.M;
                    break;
                case 2:
                    cLevel = QRCodeGenerator.ECCLevel.Q;
                    break;
                case 3:
                    cLevel = QRCodeGenerator.ECCLevel.H;
                    break;
            }

           

            UTF8Encoding encoder = new UTF8Encoding();

            byte[] xbytes=encoder.GetBytes(QRData);

            var QrCodeInfo = _QRGen.CreateQrCode(xbytes, cLevel);
            var qrCode = new QRCoder.QRCode(QrCodeInfo);

            // Each module becomes a PixelsPerModule-pixel square; the bitmap is disposed once
            // saved.
            using (var bitmap = qrCode.GetGraphic(PixelsPerModule))
            {
                bitmap.Save(FileName);
            }
        }
    }
}
