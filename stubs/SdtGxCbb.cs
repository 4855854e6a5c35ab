// Stand-in for the external object GxCbb, which draws a QR code of a text and saves it as an
// image. It hands on to QRCoder and writes a BMP.
using System;
using System.IO;
using GeneXus.Application;
using QRCoder;

namespace GeneXus.Programs
{
   public class SdtGxCbb
   {
      private byte[] image;

      public SdtGxCbb( IGxContext context )
      {
      }

      /// <summary>
      /// mode "Byte" encodes the text in byte mode; scale is the pixels per module, version the QR
      /// version and ecc the error correction letter (L, M, Q, H). A text that does not fit throws.
      /// </summary>
      public void generateimage( string mode , int scale , int version , string ecc , string text )
      {
         QRCodeGenerator.ECCLevel eccLevel = Enum.Parse<QRCodeGenerator.ECCLevel>(ecc);
         using QRCodeData data = QRCodeGenerator.GenerateQrCode(text, eccLevel, mode == "Byte", false, QRCodeGenerator.EciMode.Default, version);
         image = new BitmapByteQRCode(data).GetGraphic(scale);
      }

      public void save( string path )
      {
         File.WriteAllBytes(path, image);
      }
   }
}
