/*
 * Reads the Parametro table for one code and returns its value through the out parameter. execute
 * stores the code, initialize builds the one cursor and its two buffers, and executePrivate keeps
 * only the first row found. With no row, the value stays the "" that execute set. Each call builds
 * a new cursor, so the value is read from the database on every call.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns the general parameter with the given code (SINHASH, GENERATEJPGQR,
   /// NOGRABARQRENBASE...); "" when there is none.
   /// </summary>
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ParametroCode ,
                           out string aP1_ParametroValor )
      {
         this.AV8ParametroCode = aP0_ParametroCode;
         this.AV9ParametroValor = "" ;
         initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV8ParametroCode});
         // 101 is the end of the cursor. Because of the break, a duplicated code gives whichever
         // row comes back first, and the statement does not fix that order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A12ParametroCode = P00012_A12ParametroCode[0];
            A13ParametroValor = P00012_A13ParametroValor[0];
            AV9ParametroValor = A13ParametroValor;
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
         P00012_A12ParametroCode = new string[] {""} ;
         P00012_A13ParametroValor = new string[] {""} ;
         A12ParametroCode = "";
         A13ParametroValor = "";
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P00012_A12ParametroCode, P00012_A13ParametroValor
               }
            }
         );
      }

      private string AV8ParametroCode ;
      private string AV9ParametroValor ;
      private string A12ParametroCode ;
      private string A13ParametroValor ;
      private IDataStoreProvider pr_default ;
      private string[] P00012_A12ParametroCode ;
      private string[] P00012_A13ParametroValor ;
   }

   public class prcgetparm__default : IDataStoreHelper
   {
      public string getStatement( int cursor ,
                                  Object[] dynConstraints )
      {
         // The cursor number is ignored. The columns are selected in the order of the two buffers
         // in initialize, which is how each value lands in the right field.
         return "SELECT ParametroCode, ParametroValor FROM Parametro WHERE ParametroCode = @p0" ;
      }
   }

}
