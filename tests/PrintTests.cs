/*
 * Prints the seeded receipt through the command-line entry, changing one or a few FECab columns or
 * related rows in each test. Each test checks the bands in reading order, using AssertInOrder for
 * what must appear in sequence and Contains or DoesNotContain for blocks that a column turns on or
 * off. The default receipt is the e-Ticket built by Seed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static Comprobante.Tests.Receipts;

namespace Comprobante.Tests
{
   /// <summary>Job 1: a signed receipt printed from the command line, and the branches its data decides.</summary>
   public class PrintTests
   {
      [Fact]
      public void SignedReceiptPrintsEveryBandInOrder( )
      {
         Seed();
         List<string> printed = Printed(Print());
         // Substring(7) drops the "bitmap " prefix, leaving the path of the logo file the print
         // wrote, whose bytes must equal the branch's stored logo.
         string logo = printed.First(content => content.StartsWith("bitmap "));
         Assert.Equal(Logo, File.ReadAllBytes(logo.Substring(7)));
         // Short values such as "1" are only matched after the previous expected entry, so an
         // earlier "1" elsewhere on the receipt does not satisfy them.
         AssertInOrder(printed, logo, "Comercio SA", "Av. Italia 1234", "Montevideo", "Uruguay", "099 123 456",
            "RUT Emisor", "021234560018", "E-Ticket", "A", "1234", "Contado", "CONSUMO FINAL", "C.I - 1234567 - UY",
            "Juan Perez", "Rivera 100", "14/12/26", "UYU", "Yerba 1kg", "100.00", "2.000", "N/A", "50.00",
            "DESCUENTOS", "Descuento socio", "5.00", "%", "bitmap " + QrPath, "H4SH", "Fecha emisor", "Res. 1234/2019",
            "https://dgi.example/consulta", "90110012345", "1", "5000", "31/12/27", "ADENDA", "Gracias por su compra.",
            "REFERENCIAS", "Serie:  A  -  Nro:    1000   Razon Ref: Anula");
         Assert.Contains("Monto IVA 22%", printed);
         Assert.DoesNotContain("Causal", printed);
         Assert.DoesNotContain("Bienes de terceros", printed);
         Assert.DoesNotContain("Fecha Valor:", printed);
         Assert.DoesNotContain("Pagos por cuenta de terceros", printed);
      }

      [Fact]
      public void LogoComesFromTheReceiptsCompanyOrItsUrlForm( )
      {
         Seed();
         // Company 2, with a branch that has another logo and telephone, exists only to show that
         // neither is picked for the receipt of company 1.
         Sql("INSERT INTO Empresa (EmpresaId) VALUES (2)");
         Sql("INSERT INTO Sucursal VALUES (2, 1, 1, '2400 0000', @p0, 'otra.bmp')", new byte[] { 9 });
         List<string> printed = Printed(Print());
         Assert.Equal(Logo, File.ReadAllBytes(printed.First(content => content.StartsWith("bitmap ")).Substring(7)));
         AssertInOrder(printed, "099 123 456", "Yerba 1kg");
         // With no stored image, the bitmap is the branch's file name column as it stands.
         Sql("UPDATE Sucursal SET SucursalLogo = NULL WHERE EmpresaId = 1");
         Assert.Equal("bitmap logo.bmp", Printed(Print()).First(content => content.StartsWith("bitmap ")));
      }

      [Fact]
      public void SpecialCae2PrintsTheShortTotalsBandWithoutVat( )
      {
         Seed(("FECAEEspecial", (short)2));
         List<string> printed = Printed(Print());
         // The band order here is TOTAL, then TOTAL A PAGAR, then the QR, hash and number range,
         // with no VAT lines in between.
         AssertInOrder(printed, "TOTAL", "TOTAL A PAGAR", "bitmap " + QrPath, "H4SH", "90110012345", "31/12/27");
         Assert.DoesNotContain("Monto IVA 22%", printed);
         Assert.DoesNotContain("Iva en Suspenso", printed);
      }

      [Fact]
      public void ExternalInvoicePrintsNoLogoResolutionOrUrl( )
      {
         Seed(("FEFacturaEsExterna", (short)1));
         List<string> printed = Printed(Print());
         // The QR is the only image left once the invoice is external.
         Assert.Equal(new[] { "bitmap " + QrPath }, printed.Where(content => content.StartsWith("bitmap ")));
         Assert.DoesNotContain("Res. 1234/2019", printed);
         Assert.DoesNotContain("https://dgi.example/consulta", printed);
         Assert.Contains("Yerba 1kg", printed);
      }

      [Fact]
      public void TipoCFERowOverridesTheTypeNameAndTheResolutionLabel( )
      {
         Seed(("FEIDDocTipoCFE", (short)151), ("FEIDDOCIndCobPropia", (short)1));
         // Without a TipoCFE row, the default resolution label still prints.
         Assert.Contains("Res.", Printed(Print()));
         // Row 151 matches the receipt type; with FEIDDOCIndCobPropia set to 1 its name gains "
         // Cobranza", and the resolution label is replaced.
         Sql("INSERT INTO TipoCFE VALUES (151, 'E-Boleta', '01/07/2020')");
         List<string> printed = Printed(Print());
         Assert.Contains("E-Boleta Cobranza", printed);
         Assert.Contains("Fecha emisor", printed);
         Assert.DoesNotContain("Res.", printed);
      }

      [Fact]
      public void NullTypeMatchesNoTipoCFERow( )
      {
         Seed(("FEIDDocTipoCFE", null));
         // A row with type 0 checks that a null type is not read as zero.
         Sql("INSERT INTO TipoCFE VALUES (0, 'Tipo cero', '')");
         Assert.DoesNotContain("Tipo cero", Printed(Print()));
      }

      [Fact]
      public void OtherTypesPrintTheBuyersRut( )
      {
         Seed(("FEIDDocTipoCFE", (short)111), ("FERECDocRecep", "219999990011"), ("FEIDDocFmaPago", (short)2));
         // The buyer's address joins FERECDirRecep and FERECCiudadRecep with a comma.
         AssertInOrder(Printed(Print()), "E-Factura", "Crédito", "RUT COMPRADOR", "219999990011", "Juan Perez", "Rivera 100,Salto");
      }

      [Fact]
      public void ReceiptWithoutTelephonePrintsTheBranchOne( )
      {
         // Whitespace counts as no telephone, so the branch's number prints instead.
         Seed(("FEEMITelefono", "  "));
         Assert.Contains("2901 0000", Printed(Print()));
      }

      [Fact]
      public void OptionalBlocksPrintWhenTheReceiptAsksForThem( )
      {
         Seed(("FECAECausalCAEEsp", (short)2), ("FEIDDOCIndPropiedadType", (short)1), ("FEIDDOCRznSocType", "Tercero SA"),
            ("FEIDDOCDocProp", "12345"), ("FEIDDocFchValor", new DateTime(2026, 12, 20)), ("FEIDDOCIndPagCta3ros", (short)1),
            ("FEEMIDepartamento", "Salto"));
         AssertInOrder(Printed(Print()), "Causal", "IVA MINIMO", "Bienes de terceros", "Tercero SA", "12345",
            "Comercio SA", "Salto,Uruguay", "Fecha Valor:", "20/12/26", "Pagos por cuenta de terceros", "Yerba 1kg");
      }

      [Fact]
      public void LongReceiptContinuesOnPage2WithoutSplittingABand( )
      {
         Seed();
         // Adds items 2 to 25, 24 more rows, so the receipt cannot fit on one page.
         for ( int line = 2 ; line <= 25 ; line++ )
         {
            Sql("INSERT INTO FECabDet VALUES (1, @p0, 1, @p1, @p2, 1, 'N/A', 10, 10)", FechaAlta, (short)line, "Item " + line);
         }
         string[] document = Print();
         Assert.Equal(new[] { "page 1", "page 2" }, document.Where(line => line.StartsWith("page ")));
         // The fourth number of each drawn box must stay within 1350.
         Assert.All(document.Where(line => !line.StartsWith("page ")), line => Assert.True(int.Parse(line.Split(' ')[1].Split(',')[3]) <= 1350, line));
         List<string> printed = Printed(document);
         AssertInOrder(printed, "Yerba 1kg", "Item 25", "DESCUENTOS", "TOTAL A PAGAR", "REFERENCIAS");
         // The totals band starts after the page 2 marker, showing that it moved whole to the next
         // page.
         Assert.True(Array.IndexOf(document, "page 2") < Array.FindIndex(document, line => line.EndsWith(" TOTAL A PAGAR")));
      }
   }
}
