// Stand-in for the GeneXus runtime's procedure base class: the fields and printer calls that the
// generated procedures use. The printer is the plain text report handler of GeneXus.Printer.
using GeneXus.Application;
using GeneXus.Printer;

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      protected string Gx_out;
      protected int Gx_line;
      protected int Gx_page;
      protected int P_lines;
      protected int lineHeight;
      protected int gxXPage;
      protected int gxYPage;
      private GxReportHandler printer;

      public abstract void initialize( );

      protected GxReportHandler getPrinter( )
      {
         return printer ??= new GxReportHandler();
      }

      /// <summary>
      /// The page comes in twips (1/1440 inch) and is turned into drawing units of 1/96 inch. The
      /// text printer is always there, so this returns true.
      /// </summary>
      protected bool initPrinter( string output , int xPage , int yPage , string iniFile , string form , string printerName , int mode , int orientation , int pageSize , int pageLength , int pageWidth , int scale , int copies , int defaultSource , int quality , int color , int duplex )
      {
         gxXPage = pageWidth * 96 / 1440;
         gxYPage = pageLength * 96 / 1440;
         return true;
      }

      protected void endPrinter( )
      {
         printer = null;
      }

      /// <summary>The document is written when it ends, so there is nothing to wait for.</summary>
      protected void waitPrinterEnd( )
      {
      }

      /// <summary>Returns to the caller; a standalone process ends when Main returns.</summary>
      protected void exitApplication( )
      {
      }
   }
}
