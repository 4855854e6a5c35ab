// Stand-in for the GeneXus runtime's context: the data stores of one program run, its error code
// and its local formatting (pictures such as "ZZZZZZ9", "ZZZZZZZZZZZZZZ9.99" and "99/99/99").
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Data;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      Dictionary<string, IGxDataStore> DataStores { get; }
      IGxDataStore GetDataStore( string name );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext parent );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public Dictionary<string, IGxDataStore> DataStores { get; } = new Dictionary<string, IGxDataStore>();

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores[name];
      }

      /// <summary>The program has no window, so a theme changes nothing.</summary>
      public void SetDefaultTheme( string theme )
      {
      }

      /// <summary>A submitted program loads its own data stores, so nothing is taken from the caller.</summary>
      public void SetSubmitInitialConfig( IGxContext parent )
      {
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore dataStore in DataStores.Values )
         {
            dataStore.Close();
         }
      }
   }

   public class LocalUtil
   {
      public string Format( string value , string picture )
      {
         return value ?? "";
      }

      /// <summary>Z is a digit left blank while it leads, 9 a digit always shown; the text is as wide as the picture.</summary>
      public string Format( decimal value , string picture )
      {
         return value.ToString(picture.Replace('Z', '#').Replace('9', '0'), CultureInfo.InvariantCulture).PadLeft(picture.Length);
      }

      /// <summary>"99/99/99" is dd/mm/yy; an empty date keeps only the separators.</summary>
      public string Format( DateTime value , string picture )
      {
         return value == DateTime.MinValue ? picture.Replace('9', ' ') : value.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
      }
   }
}
