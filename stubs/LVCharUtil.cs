// Stand-in for the external object LVCharUtil: word wrapping of a text into lines of at most a
// given width. A word longer than the width is cut.
using System;
using System.Collections.Generic;

namespace GeneXus.Programs
{
   public static class LVCharUtil
   {
      public static int LinesWrap( string text , int width )
      {
         return wrap(text, width).Count;
      }

      /// <summary>Line number line (from 1) of the wrapped text; "" past the last line.</summary>
      public static string GetLineWrap( string text , int line , int width )
      {
         List<string> lines = wrap(text, width);
         return line >= 1 && line <= lines.Count ? lines[line - 1] : "";
      }

      private static List<string> wrap( string text , int width )
      {
         List<string> lines = new List<string>();
         string current = "";
         foreach ( string whole in (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries) )
         {
            string word = whole;
            while ( word.Length > width )
            {
               if ( current.Length > 0 )
               {
                  lines.Add(current);
                  current = "";
               }
               lines.Add(word.Substring(0, width));
               word = word.Substring(width);
            }
            if ( current.Length == 0 )
            {
               current = word;
            }
            else if ( current.Length + 1 + word.Length <= width )
            {
               current = current + " " + word;
            }
            else
            {
               lines.Add(current);
               current = word;
            }
         }
         if ( current.Length > 0 )
         {
            lines.Add(current);
         }
         return lines;
      }
   }
}
