// Stand-in for the GeneXus runtime's data stores: each one is a PostgreSQL connection (Npgsql),
// read from datastores.json beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using GeneXus.Application;
using GeneXus.Data;
using Npgsql;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( );
   }

   /// <summary>The connection opens on first use; once its context closes it, it stays closed.</summary>
   public class GxDataStore : IGxDataStore
   {
      private readonly string connectionString;
      private NpgsqlConnection connection;

      public GxDataStore( string connectionString )
      {
         this.connectionString = connectionString;
      }

      public NpgsqlConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new NpgsqlConnection(connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public void Close( )
      {
         connection?.Close();
      }
   }
}

namespace GeneXus.Metadata
{
   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         string settings = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "datastores.json"));
         foreach ( KeyValuePair<string, string> dataStore in JsonSerializer.Deserialize<Dictionary<string, string>>(settings) )
         {
            context.DataStores[dataStore.Key] = new GxDataStore(dataStore.Value);
         }
      }
   }
}
