// Stand-in for the GeneXus runtime's data access: a provider runs the cursors of a procedure's
// helper on the "Default" data store (PostgreSQL through Npgsql), binding the values as parameters,
// and writes each row into the procedure's buffers.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// A procedure's cursors. The statement of a cursor selects its columns in the order of the
   /// cursor's buffers; @p0, @p1... stand for the values that execute passes, in order.
   /// </summary>
   public interface IDataStoreHelper
   {
      string getStatement( int cursor , Object[] dynConstraints );
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor , Object[] dynConstraints );
      void execute( int cursor , Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private const short EndOfCursor = 101;
      private readonly IGxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly Object[][] dynConstraints;
      private readonly List<Object[]>[] rows;
      private readonly int[] position;

      public DataStoreProvider( IGxContext context , IDataStoreHelper helper , Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         dynConstraints = new Object[buffers.Length][];
         rows = new List<Object[]>[buffers.Length];
         position = new int[buffers.Length];
      }

      public void dynParam( int cursor , Object[] dynConstraints )
      {
         this.dynConstraints[cursor] = dynConstraints;
      }

      /// <summary>
      /// The whole result is read at once, so that other cursors can run on the same connection
      /// while this one is still being walked. The first row, if any, is in the buffers afterwards.
      /// </summary>
      public void execute( int cursor , Object[] parms )
      {
         using NpgsqlCommand command = new NpgsqlCommand(helper.getStatement(cursor, dynConstraints[cursor]), context.GetDataStore("Default").Connection);
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            command.Parameters.AddWithValue("p" + i, parms[i]);
         }
         rows[cursor] = new List<Object[]>();
         using ( NpgsqlDataReader reader = command.ExecuteReader() )
         {
            while ( reader.Read() )
            {
               Object[] row = new Object[reader.FieldCount];
               reader.GetValues(row);
               rows[cursor].Add(row);
            }
         }
         position[cursor] = -1;
         readNext(cursor);
      }

      public short getStatus( int cursor )
      {
         return (short)(position[cursor] < rows[cursor].Count ? 0 : EndOfCursor);
      }

      public void readNext( int cursor )
      {
         position[cursor] = position[cursor] + 1;
         if ( position[cursor] < rows[cursor].Count )
         {
            setResults(buffers[cursor], rows[cursor][position[cursor]]);
         }
      }

      public void close( int cursor )
      {
         rows[cursor] = new List<Object[]>();
      }

      /// <summary>
      /// Column i goes into element 0 of the i-th value buffer. A bool[] right after a buffer is
      /// that column's null flag; a null column leaves "", 0 or DateTime.MinValue. A date comes as a
      /// DateTime. An image
      /// (bytea) column is handed on as the path of a file that holds its bytes.
      /// </summary>
      private static void setResults( Object[] buffer , Object[] row )
      {
         int column = 0;
         for ( int i = 0 ; i < buffer.Length ; i++ )
         {
            Array target = (Array)buffer[i];
            Type type = target.GetType().GetElementType();
            Object value = row[column];
            column = column + 1;
            bool isNull = value is DBNull;
            if ( isNull )
            {
               value = type == typeof(string) ? "" : Activator.CreateInstance(type);
            }
            else if ( value is DateOnly date )
            {
               value = date.ToDateTime(TimeOnly.MinValue);
            }
            else if ( value is byte[] bytes )
            {
               value = Path.GetTempFileName();
               File.WriteAllBytes((string)value, bytes);
            }
            target.SetValue(Convert.ChangeType(value, type), 0);
            if ( i + 1 < buffer.Length && buffer[i + 1] is bool[] nullFlag )
            {
               nullFlag[0] = isNull;
               i = i + 1;
            }
         }
      }
   }
}
