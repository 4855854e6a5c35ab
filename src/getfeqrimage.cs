/*
 * Looks up one receipt by company, date and id, and returns its FEQRImage column through the out
 * parameter. execute copies the keys into fields, initialize binds the single cursor to
 * one-element buffers, and executePrivate reads at most the first row before it closes the cursor.
 * With no matching row, the output stays the empty string that execute set.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns the receipt's stored QR image (FEQRImage) as the path of a file holding it; "" when
   /// the receipt has none.
   /// </summary>
   public class getfeqrimage : GXProcedure
   {
      public getfeqrimage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out string aP3_FEQRImage )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV11FEQRImage = "" ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers that the cursor writes into.
         initialize();
         executePrivate();
         aP3_FEQRImage=this.AV11FEQRImage;
      }

      void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         // Status 101 means no row. The body runs at most once because of the break below, so only
         // the first matching row counts.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A258FEQRImage = P00022_A258FEQRImage[0];
            AV11FEQRImage = A258FEQRImage;
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         P00022_A258FEQRImage = new string[] {""} ;
         P00022_n258FEQRImage = new bool[] {false} ;
         A258FEQRImage = "";
         pr_default = new DataStoreProvider(context, new getfeqrimage__default(),
            new Object[][] {
                new Object[] {
               P00022_A258FEQRImage, P00022_n258FEQRImage
               }
            }
         );
      }

      private long AV8EmpresaId ;
      private DateTime AV9FEFechaAlta ;
      private long AV10FECabId ;
      private string AV11FEQRImage ;
      private string A258FEQRImage ;
      private IDataStoreProvider pr_default ;
      private string[] P00022_A258FEQRImage ;
      private bool[] P00022_n258FEQRImage ;
   }

   public class getfeqrimage__default : IDataStoreHelper
   {
      public string getStatement( int cursor ,
                                  Object[] dynConstraints )
      {
         // The cursor number is ignored because there is one statement. @p0 to @p2 are the three
         // keys in the order that executePrivate passes them.
         return "SELECT FEQRImage FROM FECab WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2" ;
      }
   }

}
