/*
 * Runs the report class directly instead of through its command-line entry. The first test runs it
 * twice inside a caller's GxContext and checks that the caller's connection is still open
 * afterwards. The second starts it through executeSubmit and polls for the document the background
 * run writes.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using Xunit;
using static Comprobante.Tests.Receipts;

namespace Comprobante.Tests
{
   /// <summary>Jobs 6 and 7: a print called from another program, and a print submitted in the background.</summary>
   public class CallerTests
   {
      /// <summary>
      /// These are fields because execute and executeSubmit take these arguments by ref.
      /// </summary>
      string gxOut = "PRN", nomPdf = "";
      long empresaId = 1, feCabId = 1;
      DateTime fechaAlta = FechaAlta;

      [Fact]
      public void PrintInsideACallersContextLeavesItsConnectionsOpen( )
      {
         Seed();
         GxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         for ( int print = 1 ; print <= 2 ; print++ )
         {
            File.Delete(Document);
            new arcomprobantecfeetiquetadora(context).execute(ref gxOut, ref empresaId, ref fechaAlta, ref feCabId, ref nomPdf, Hash);
            Assert.Contains("Comercio SA", Printed(File.ReadAllLines(Document)));
         }
         Assert.Equal(ConnectionState.Open, context.GetDataStore("Default").Connection.State);
         context.CloseConnections();
      }

      [Fact]
      public void SubmittedPrintWritesTheDocumentAfterTheCallReturns( )
      {
         Seed();
         File.Delete(Document);
         new arcomprobantecfeetiquetadora().executeSubmit(ref gxOut, ref empresaId, ref fechaAlta, ref feCabId, ref nomPdf, Hash);
         string[] document = Array.Empty<string>();
         // Polls every 100 ms for up to 300 tries, about 30 seconds, until the last reference line
         // is in the file; a read that throws IOException is simply retried on the next pass.
         for ( int wait = 0 ; wait < 300 && !Array.Exists(document, line => line.EndsWith(" Razon Ref: Anula")) ; wait++ )
         {
            Thread.Sleep(100);
            try
            {
               document = File.ReadAllLines(Document);
            }
            catch ( IOException )
            {
            }
         }
         AssertInOrder(Printed(document), "Comercio SA", "TOTAL A PAGAR", "REFERENCIAS");
      }
   }
}
