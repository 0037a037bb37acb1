// Stand-in for Zen.Barcode, which no registry serves: it hands the QR code on to QRCoder.
using System.Drawing;
using QRCoder;

namespace Zen.Barcode
{
  public static class BarcodeDrawFactory
  {
    public static CodeQrBarcodeDraw CodeQr
    {
      get { return new CodeQrBarcodeDraw(); }
    }
  }

  public class CodeQrBarcodeDraw
  {
    // The QR code of the text, each module scale pixels wide; a QR code has no bar height to limit.
    public Image Draw(string text, int maxBarHeight, int scale)
    {
      using (QRCodeGenerator generator = new QRCodeGenerator())
      using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
        return new QRCode(data).GetGraphic(scale);
    }
  }
}
