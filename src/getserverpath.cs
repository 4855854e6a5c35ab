/*
 * Returns AppContext.BaseDirectory through the ref path. The path value that comes in is
 * overwritten, and the program name goes back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns the program's own folder, ending in a separator. The program name is passed through.
   /// </summary>
   public class getserverpath : GXProcedure
   {
      public getserverpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Pgmname ,
                           ref string aP1_Path )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9Path = aP1_Path;
         initialize();
         executePrivate();
         aP0_Pgmname=this.AV8Pgmname;
         aP1_Path=this.AV9Path;
      }

      void executePrivate( )
      {
         // prcdebugfile joins this value directly to a file name, so it needs the trailing
         // separator.
         AV9Path = AppContext.BaseDirectory;
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private string AV8Pgmname ;
      private string AV9Path ;
   }

}
