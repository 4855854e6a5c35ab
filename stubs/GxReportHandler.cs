// Stand-in for the GeneXus runtime's report handler: a plain text printer. GxEndDocument writes
// "<document name>.txt" in the working directory: a line "page N" for each page, then one line per
// drawing call in call order, with its coordinates. Fonts, margins and page lines change nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace GeneXus.Printer
{
   /// <summary>
   /// Keeps each page mark and drawing call as a text line in memory and writes them all only in
   /// GxEndDocument, so nothing reaches disk if the document is never ended. The GeneXus handler
   /// renders the actual report output instead of a text listing.
   /// </summary>
   public class ProcessInterruptedException : Exception
   {
   }

   public class GxReportHandler
   {
      private readonly List<string> document = new List<string>();
      private string docName = "";
      private int pages;

      public void GxClearAttris( )
      {
      }

      public void GxSetDocName( string name )
      {
         docName = name;
      }

      public void setModal( bool modal )
      {
      }

      public void setPageLines( int lines )
      {
      }

      public void setLineHeight( int height )
      {
      }

      public void setM_top( int top )
      {
      }

      public void setM_bot( int bottom )
      {
      }

      public void setPage( int page )
      {
      }

      public void GxStartPage( )
      {
         pages = pages + 1;
         document.Add("page " + pages);
      }

      public void GxEndPage( )
      {
      }

      public void GxEndDocument( )
      {
         File.WriteAllLines(docName + ".txt", document);
      }

      public void GxAttris( string fontName , int fontSize , bool bold , bool italic , bool underline , bool strikeout , int pen , int foreRed , int foreGreen , int foreBlue , int backMode , int backRed , int backGreen , int backBlue )
      {
      }

      public void GxDrawText( string text , int left , int top , int right , int bottom , int align , int htmlFormat , int border )
      {
         draw("text", left, top, right, bottom, " " + text);
      }

      public void GxDrawRect( int left , int top , int right , int bottom , int pen , int foreRed , int foreGreen , int foreBlue , int backMode , int backRed , int backGreen , int backBlue , int styleTop , int styleBottom , int styleRight , int styleLeft , int cornerTopLeft , int cornerTopRight , int cornerBottomLeft , int cornerBottomRight )
      {
         draw("rect", left, top, right, bottom, "");
      }

      public void GxDrawLine( int left , int top , int right , int bottom , int width , int foreRed , int foreGreen , int foreBlue , int style )
      {
         draw("line", left, top, right, bottom, "");
      }

      public void GxDrawBitMap( string bitmap , int left , int top , int right , int bottom )
      {
         draw("bitmap", left, top, right, bottom, " " + bitmap);
      }

      private void draw( string kind , int left , int top , int right , int bottom , string rest )
      {
         document.Add(kind + " " + left + "," + top + "," + right + "," + bottom + rest);
      }
   }
}
