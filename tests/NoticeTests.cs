/*
 * Seeds receipts whose state or hash keeps the full receipt from printing, then compares the
 * notices printed instead, or, for a wrong hash, the raw document.
 */
using System.Linq;
using Xunit;
using static Comprobante.Tests.Receipts;

namespace Comprobante.Tests
{
   /// <summary>Jobs 2 to 4: the error and pending notices, and the hash check.</summary>
   public class NoticeTests
   {
      [Fact]
      public void ErrorReceiptPrintsItsMessageWrappedAt40( )
      {
         // Wrapping example: "Rechazado por DGI: el documento del" is 35 characters and adding
         // "receptor" would pass 40, so the line breaks there; the code word has no space, so it
         // is cut after its 40th character.
         Seed(("FECabEstadoFactura", "ER"),
            ("FEError", "Rechazado por DGI: el documento del receptor no es valido CODIGO_DE_RECHAZO_DEMASIADO_LARGO_PARA_UNA_LINEA fin"));
         // The branch logo band comes first.
         Assert.Equal(new[] { "COMPROBANTE CON ERROR.", "Rechazado por DGI: el documento del", "receptor no es valido",
            "CODIGO_DE_RECHAZO_DEMASIADO_LARGO_PARA_U", "NA_LINEA fin" }, Printed(Print()).Skip(1));
      }

      [Theory]
      [InlineData("PF")]
      [InlineData(null)]
      [InlineData("  ")]
      public void PendingReceiptPrintsOnlyTheNotice( string state )
      {
         Seed(("FECabEstadoFactura", state));
         Assert.Equal(new[] { "COMPROBANTE PENDIENTE", "DE FIRMA .", "VERIFIQUE MODULO", "FIRMADOR." }, Printed(Print()).Skip(1));
      }

      [Fact]
      public void WrongHashPrintsOneEmptyPageUnlessSinHash( )
      {
         Seed();
         Assert.Equal(new[] { "page 1" }, Print("OTRO"));
         // The padded value ' S ' still lets a receipt with the wrong hash print.
         Sql("INSERT INTO Parametro VALUES ('SINHASH', ' S ')");
         Assert.Contains("Comercio SA", Printed(Print("OTRO")));
      }
   }
}
