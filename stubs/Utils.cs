// Stand-in for the GeneXus runtime's utility classes: the string, number, regular expression,
// event log and file URL helpers that the procedures call.
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      /// <summary>From the 1-based position start, at most length characters.</summary>
      public static string Substring( string text , int start , int length )
      {
         text = text ?? "";
         if ( start > text.Length )
         {
            return "";
         }
         return text.Substring(start - 1, Math.Min(length, text.Length - start + 1));
      }

      public static string Trim( string text )
      {
         return (text ?? "").Trim();
      }

      public static string RTrim( string text )
      {
         return (text ?? "").TrimEnd();
      }

      public static int Len( string text )
      {
         return (text ?? "").Length;
      }

      public static int StrCmp( string left , string right )
      {
         return string.CompareOrdinal(left ?? "", right ?? "");
      }

      /// <summary>The number with the given decimals, right-aligned in length characters.</summary>
      public static string Str( decimal value , int length , int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      public static string StringReplace( string text , string oldValue , string newValue )
      {
         return (text ?? "").Replace(oldValue, newValue);
      }

      public static string NewLine( )
      {
         return Environment.NewLine;
      }
   }

   public static class NumberUtil
   {
      /// <summary>The number that the text holds, with decimalPoint as its separator; 0 when it holds none.</summary>
      public static decimal Val( string text , string decimalPoint )
      {
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint };
         return decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, format, out decimal value) ? value : 0;
      }
   }

   public static class GXUtil
   {
      /// <summary>This machine has no event log: the entry goes to the standard error.</summary>
      public static void SaveToEventLog( string source , Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   public static class GxRegex
   {
      public static bool IsMatch( string text , string pattern )
      {
         return Regex.IsMatch(text ?? "", pattern);
      }
   }

   public static class GXDbFile
   {
      public static string PathToUrl( string path )
      {
         return string.IsNullOrEmpty(path) ? "" : new Uri(Path.GetFullPath(path)).AbsoluteUri;
      }
   }
}
