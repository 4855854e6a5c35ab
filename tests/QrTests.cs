/*
 * Checks the QR image that the totals band prints. The cases are a fresh file written as BMP or,
 * when a parameter asks for it, as JPEG, and an image stored with the receipt. A generation
 * failure is recorded in the report's error fields while printing continues.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GeneXus.Programs;
using Xunit;
using static Comprobante.Tests.Receipts;

namespace Comprobante.Tests
{
   /// <summary>Job 5: the QR image of the totals band.</summary>
   public class QrTests
   {
      static string Bitmap( string[] document )
      {
         // The QR is the last image drawn, after the logo, so Last picks it; Substring(7) removes
         // "bitmap ".
         return Printed(document).Last(content => content.StartsWith("bitmap ")).Substring(7);
      }

      [Fact]
      public void GeneratedQrIsAVersion7BmpInTheProgramFolder( )
      {
         Seed();
         // Deleting the file first makes sure the test sees a file written by this print.
         File.Delete(QrPath);
         Assert.Equal(QrPath, Bitmap(Print()));
         byte[] bmp = File.ReadAllBytes(QrPath);
         Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(bmp, 0, 2));
         // Offset 18 of a BMP header holds the width: a version 7 QR has 45 modules, plus 8 is 53,
         // and times 2 gives 106 pixels.
         Assert.Equal((45 + 8) * 2, BitConverter.ToInt32(bmp, 18));
         Assert.EndsWith("ARComprobanteCFEEtiquetadora Generando QR", File.ReadAllLines(AppContext.BaseDirectory + "debug.log").Last());
      }

      [Fact]
      public void GenerateJpgQrPrintsAJpeg( )
      {
         Seed();
         Sql("INSERT INTO Parametro VALUES ('GENERATEJPGQR', '1')");
         string jpg = Bitmap(Print());
         Assert.Equal(QrPath.Replace(".bmp", ".JPG"), jpg);
         Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpg).Take(2));
      }

      [Fact]
      public void StoredQrImagePrintsUnlessNoGrabarQrEnBase( )
      {
         byte[] stored = { 9, 8, 7 };
         Seed(("FEQRImage", stored));
         // Seed sets this parameter to 1; with 0 the receipt's stored bytes are printed.
         Sql("UPDATE Parametro SET ParametroValor = '0' WHERE ParametroCode = 'NOGRABARQRENBASE'");
         Assert.Equal(stored, File.ReadAllBytes(Bitmap(Print())));
      }

      [Fact]
      public void QrFailureIsKeptInTheErrorFieldsAndThePrintGoesOn( )
      {
         Seed(("FEQRLink", new string('x', 200)));
         File.Delete(Document);
         string gxOut = "PRN", nomPdf = "";
         long empresaId = 1, feCabId = 1;
         DateTime fechaAlta = FechaAlta;
         arcomprobantecfeetiquetadora report = new arcomprobantecfeetiquetadora();
         report.execute(ref gxOut, ref empresaId, ref fechaAlta, ref feCabId, ref nomPdf, Hash);
         // The error fields are private, so they are read by reflection after execute returns.
         FieldInfo errCode = typeof(arcomprobantecfeetiquetadora).GetField("AV28ErrCode", BindingFlags.NonPublic | BindingFlags.Instance);
         FieldInfo errDes = typeof(arcomprobantecfeetiquetadora).GetField("AV29ErrDes", BindingFlags.NonPublic | BindingFlags.Instance);
         Assert.Equal((short)2, errCode.GetValue(report));
         Assert.Contains("DataTooLong", (string)errDes.GetValue(report));
         AssertInOrder(Printed(File.ReadAllLines(Document)), "TOTAL A PAGAR", "H4SH", "ADENDA", "REFERENCIAS");
      }
   }
}
