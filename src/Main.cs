/*
 * Turns the six command-line arguments into typed values and runs the print procedure with them,
 * returning 0 when it returns.
 */
using System;
using System.Globalization;

namespace GeneXus.Programs
{
   /// <summary>
   /// Command-line start of the print:
   /// Gx_out EmpresaId FEFechaAlta(yyyy-MM-dd) FECabId NomPdf parmFEHash
   /// </summary>
   public static class arcomprobantecfeetiquetadora_main
   {
      public static int Main( string[] args )
      {
         // Fewer than six arguments, a non-numeric id or a date not in yyyy-MM-dd form throws
         // here, before the procedure runs.
         string aP0_Gx_out = args[0];
         long aP1_EmpresaId = long.Parse(args[1]);
         DateTime aP2_FEFechaAlta = DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
         long aP3_FECabId = long.Parse(args[3]);
         string aP4_NomPdf = args[4];
         new arcomprobantecfeetiquetadora().execute( ref aP0_Gx_out, ref aP1_EmpresaId, ref aP2_FEFechaAlta, ref aP3_FECabId, ref aP4_NomPdf, args[5]);
         return 0;
      }
   }
}
