using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns a number as its 12-digit text, zero-padded on the left, as the issuer RUC is printed
   /// (211234560018, or 021234560018 for an 11-digit RUC).
   /// </summary>
   public class numerica12string : GXProcedure
   {
      public numerica12string( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_Numero ,
                           out string aP1_Texto )
      {
         this.AV8Numero = aP0_Numero;
         this.AV9Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV9Texto;
      }

      void executePrivate( )
      {
         AV9Texto = StringUtil.StringReplace( StringUtil.Str( AV8Numero, 12, 0), " ", "0");
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private long AV8Numero ;
      private string AV9Texto ;
   }

}
