/*
 * Holds the helpers the tests use. Sql runs one statement against the Default data store, and Seed
 * rebuilds the database through it. Print runs the command-line entry and returns the document
 * file, while Printed and AssertInOrder put that file into reading order and check sequences.
 * Tests call Seed first so each starts from the same tables, and they run one at a time because
 * they share the database, the document file and the QR path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Comprobante.Tests
{
   /// <summary>Test data in the local database, and the document that a print leaves.</summary>
   static class Receipts
   {
      public const string Hash = "H4SH";
      public const string Document = "RComprobante.txt";
      public static readonly byte[] Logo = { 1, 2, 3, 4 };
      public static readonly DateTime FechaAlta = new DateTime(2026, 12, 14);
      public static readonly string QrPath = AppContext.BaseDirectory + "cbb\\21234560018-1234-A101.bmp";

      public static void Sql( string sql , params object[] values )
      {
         // Each call loads its own context and closes its connections at the end, so no statement
         // depends on another statement's connection.
         GxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         using ( NpgsqlCommand command = new NpgsqlCommand(sql, context.GetDataStore("Default").Connection) )
         {
            for ( int i = 0 ; i < values.Length ; i++ )
            {
               // Values bind to @p0, @p1 and so on by position; a null becomes DBNull.Value.
               command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            command.ExecuteNonQuery();
         }
         context.CloseConnections();
      }

      /// <summary>
      /// A database holding company 1 with its branch 1 (logo, telephone), its parameters, and one
      /// signed e-Ticket with an item, a discount and a reference; changes set columns of FECab.
      /// </summary>
      public static void Seed( params (string Column, object Value)[] changes )
      {
         // CASCADE empties the tables together, so every test starts with only the rows inserted
         // below.
         Sql("TRUNCATE Empresa, EmpresaParametro, Sucursal, TipoCFE, Parametro, FECab, FECabDet, FECabDrg, FECabRef CASCADE");
         Sql("INSERT INTO Empresa (EmpresaId, EmpresaEmiteTicketsRes) VALUES (1, '15/03/2021')");
         Sql("INSERT INTO EmpresaParametro VALUES (1, 'RESOLUCION_DGI', 'Res. 1234/2019'), (1, 'URL_COMPROBANTE', ' https://dgi.example/consulta ')");
         Sql("INSERT INTO Parametro VALUES ('NOGRABARQRENBASE', '1')");
         Sql("INSERT INTO Sucursal VALUES (1, 1, 1, '2901 0000', @p0, 'logo.bmp')", Logo);
         Dictionary<string, object> receipt = new Dictionary<string, object> {
            ["EmpresaId"] = 1L, ["FEFechaAlta"] = FechaAlta, ["FECabId"] = 1L, ["FEIDDocTipoCFE"] = (short)101,
            ["FEIDDocSerie"] = "A", ["FEIDDocNro"] = 1234, ["FEIDDocFchEmis"] = FechaAlta, ["FEIDDocFmaPago"] = (short)1,
            ["FEEMIRUCEmisor"] = 21234560018L, ["FEEMIRznSoc"] = "Comercio SA", ["FEEMICdgDGISucur"] = (short)1,
            ["FEEMIDomFiscal"] = "Av. Italia 1234", ["FEEMICiudad"] = "Montevideo", ["FEEMIDepartamento"] = "Montevideo",
            ["FEEMITelefono"] = "099 123 456", ["FERECTipoDocRecep"] = (short)3, ["FERECCodPaisRecep"] = "UY",
            ["FERECDocRecep"] = "1234567", ["FERECRznSocRecep"] = "Juan Perez", ["FERECDirRecep"] = "Rivera 100",
            ["FERECCiudadRecep"] = "Salto", ["FETOTTpoMoneda"] = "UYU", ["FETOTMntNetoIVATasaBasica"] = 100m,
            ["FETOTMntIVATasaBasica"] = 22m, ["FETOTMntTotal"] = 122m, ["FETOTMntPagar"] = 122m, ["FECAENA"] = 90110012345L,
            ["FECAEDnro"] = 1, ["FECAEHnro"] = 5000, ["FECAEFVD"] = new DateTime(2027, 12, 31), ["FECabEstadoFactura"] = "AS",
            ["FEHash"] = Hash, ["FEQRLink"] = "https://dgi.example/qr?21234560018,101,A,1234,122.00", ["FEAdenda"] = "Gracias por su compra."
         };
         // A change replaces a default column value or adds a column that is not among the
         // defaults.
         foreach ( (string column, object value) in changes )
         {
            receipt[column] = value;
         }
         // Keys and Values enumerate in the same order, so the column at position i takes the
         // parameter @p followed by i.
         Sql("INSERT INTO FECab (" + string.Join(", ", receipt.Keys) + ") VALUES (" + string.Join(", ", receipt.Keys.Select(( key , i ) => "@p" + i)) + ")", receipt.Values.ToArray());
         Sql("INSERT INTO FECabDet VALUES (1, @p0, 1, 1, 'Yerba 1kg', 2, 'N/A', 50, 100)", FechaAlta);
         Sql("INSERT INTO FECabDrg VALUES (1, @p0, 1, 1, 2, 'Descuento socio', 5)", FechaAlta);
         Sql("INSERT INTO FECabRef VALUES (1, @p0, 1, 1, 'A', 1000, 'Anula')", FechaAlta);
      }

      /// <summary>Prints receipt 1 from the command line, as a user does, and returns the document.</summary>
      public static string[] Print( string hash = Hash )
      {
         // Deleting the file first keeps a document left by an earlier print from being read.
         File.Delete(Document);
         // The arguments follow the order of execute: output, company, date, receipt id, PDF name
         // and hash.
         arcomprobantecfeetiquetadora_main.Main(new[] { "PRN", "1", "2026-12-14", "1", "", hash });
         return File.ReadAllLines(Document);
      }

      /// <summary>
      /// What a reader sees, top to bottom and left to right on each page: the text of each text
      /// line and "bitmap path" for each image; rectangles and lines left out.
      /// </summary>
      public static List<string> Printed( string[] document )
      {
         int page = 0;
         List<(int Page, int Top, int Left, string Content)> drawn = new List<(int, int, int, string)>();
         foreach ( string line in document )
         {
            // Splitting into at most three parts keeps the spaces inside the content.
            string[] parts = line.Split(' ', 3);
            if ( parts[0] == "page" )
            {
               page = int.Parse(parts[1]);
            }
            else if ( parts[0] == "text" || parts[0] == "bitmap" )
            {
               int[] box = parts[1].Split(',').Select(int.Parse).ToArray();
               // Boxes list left first, then top; text is trimmed, while image paths are kept as
               // written.
               drawn.Add((page, box[1], box[0], parts[0] == "text" ? parts[2].Trim() : "bitmap " + parts[2]));
            }
         }
         // OrderBy is stable, so items with the same page, top and left keep their document order.
         return drawn.OrderBy(d => d.Page).ThenBy(d => d.Top).ThenBy(d => d.Left).Select(d => d.Content).ToList();
      }

      public static void AssertInOrder( List<string> printed , params string[] expected )
      {
         int from = 0;
         foreach ( string content in expected )
         {
            // Each search starts one past the previous match, so a repeated value needs its own
            // later occurrence; on failure the message names the last matched entry and lists
            // everything printed.
            int at = printed.IndexOf(content, from);
            Assert.True(at >= 0, "\"" + content + "\" is not printed after \"" + (from > 0 ? printed[from - 1] : "") + "\":\n" + string.Join("\n", printed));
            from = at + 1;
         }
      }
   }
}
