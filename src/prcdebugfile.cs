/*
 * Writes one log line: it asks getserverpath for the program folder, then appends to debug.log
 * there, creating the file if it is absent.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   /// <summary>
   /// Appends one dated line with the program name and the text to debug.log in the program's
   /// folder.
   /// </summary>
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Pgmname ,
                           string aP1_Texto )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9Texto = aP1_Texto;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         new getserverpath(context ).execute( ref  AV8Pgmname, ref  AV10Path) ;
         // The line holds the local time as yyyy-MM-dd HH:mm:ss, a space, the program name, a
         // space, the text and a newline. A failing write is not caught here and throws to the
         // caller.
         File.AppendAllText( AV10Path + "debug.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + AV8Pgmname + " " + AV9Texto + Environment.NewLine);
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV10Path = "";
      }

      private string AV8Pgmname ;
      private string AV9Texto ;
      private string AV10Path ;
   }

}
