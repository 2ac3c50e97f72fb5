/*
 * Stand-in for the application runtime's data layer (see README): named data stores whose
 * connection strings come from appSettings ("Connection.<store>"), and a provider that runs the
 * cursors of a generated cursor class over ADO.NET with Npgsql on PostgreSQL.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Npgsql;

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore
   {
      string Name { get; }
      DbConnection Connection { get; }
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      public const string SettingPrefix = "Connection.";
      private DbConnection connection;

      public GxDataStore( string name )
      {
         Name = name;
      }

      public string Name { get; }

      /// <summary>
      /// Opened on first use, with the connection string of the store's setting.
      /// </summary>
      public DbConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               string connectionString = ConfigurationManager.AppSettings[SettingPrefix + Name];
               if ( String.IsNullOrEmpty(connectionString) )
               {
                  throw new ConfigurationErrorsException("No connection string for data store " + Name + " (appSettings key " + SettingPrefix + Name + ")");
               }
               connection = new NpgsqlConnection(connectionString);
               connection.Open();
            }
            return connection;
         }
      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Dispose();
            connection = null;
         }
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>
      /// Gives the context a store for each one that the settings name.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( string key in ConfigurationManager.AppSettings.AllKeys )
         {
            if ( key.StartsWith(GxDataStore.SettingPrefix, StringComparison.Ordinal) )
            {
               context.AddDataStore(new GxDataStore(key.Substring(GxDataStore.SettingPrefix.Length)));
            }
         }
      }
   }

   /// <summary>
   /// The statement of one cursor: its SQL, which of the values given to execute it binds (as @p
   /// and the value's index; null binds them all) and any further named values.
   /// </summary>
   public class GxStatement
   {
      public string Sql;
      public bool[] Used;
      public List<KeyValuePair<string, object>> Extra = new List<KeyValuePair<string, object>>();
   }

   /// <summary>
   /// A generated cursor class: the store it reads, each cursor's statement (built from the
   /// dynParam constraints for a dynamic cursor) and how a row fills the cursor's buffers.
   /// </summary>
   public abstract class DataStoreHelperBase
   {
      public virtual string getDataStoreName( )
      {
         return "Default";
      }

      public abstract GxStatement getStatement( int cursor, Object[] dynConstraints );

      public abstract void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] parms );
      void execute( int cursor, Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   /// <summary>
   /// Runs a cursor class's cursors; execute reads the first row into the buffers, readNext the
   /// next, and getStatus answers 101 once no row is left.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public const short EndOfData = 101;
      private readonly IGxContext context;
      private readonly DataStoreHelperBase helper;
      private readonly Object[][] buffers;
      private readonly Object[][] constraints;
      private readonly DbCommand[] commands;
      private readonly DbDataReader[] readers;
      private readonly short[] status;

      public DataStoreProvider( IGxContext context, DataStoreHelperBase helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         constraints = new Object[buffers.Length][];
         commands = new DbCommand[buffers.Length];
         readers = new DbDataReader[buffers.Length];
         status = new short[buffers.Length];
      }

      /// <summary>
      /// parms[0] holds the constraints that the cursor's statement is built from.
      /// </summary>
      public void dynParam( int cursor, Object[] parms )
      {
         constraints[cursor] = (Object[])parms[0];
      }

      public void execute( int cursor, Object[] parms )
      {
         close(cursor);
         GxStatement statement = helper.getStatement(cursor, constraints[cursor]);
         DbCommand command = context.GetDataStore(helper.getDataStoreName()).Connection.CreateCommand();
         command.CommandText = statement.Sql;
         for ( int i = 0; i < parms.Length; i++ )
         {
            if ( statement.Used == null || statement.Used[i] )
            {
               AddParameter(command, "p" + i, parms[i]);
            }
         }
         foreach ( KeyValuePair<string, object> extra in statement.Extra )
         {
            AddParameter(command, extra.Key, extra.Value);
         }
         commands[cursor] = command;
         readers[cursor] = command.ExecuteReader();
         readNext(cursor);
      }

      private static void AddParameter( DbCommand command, string name, object value )
      {
         DbParameter parameter = command.CreateParameter();
         parameter.ParameterName = name;
         parameter.Value = value ?? DBNull.Value;
         command.Parameters.Add(parameter);
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void readNext( int cursor )
      {
         if ( readers[cursor].Read() )
         {
            status[cursor] = 0;
            helper.getResults(cursor, new FieldGetter(readers[cursor]), buffers[cursor]);
         }
         else
         {
            status[cursor] = EndOfData;
         }
      }

      public void close( int cursor )
      {
         if ( readers[cursor] != null )
         {
            readers[cursor].Dispose();
            readers[cursor] = null;
         }
         if ( commands[cursor] != null )
         {
            commands[cursor].Dispose();
            commands[cursor] = null;
         }
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   /// <summary>
   /// Reads the current row's columns, numbered from 1; a null column reads as "", 0 or
   /// DateTime.MinValue and wasNull tells it apart.
   /// </summary>
   public interface IFieldGetter
   {
      bool wasNull( int id );
      string getString( int id );
      short getShort( int id );
      int getInt( int id );
      long getLong( int id );
      decimal getDecimal( int id );
      DateTime getDate( int id );
   }

   public class FieldGetter : IFieldGetter
   {
      private readonly DbDataReader reader;

      public FieldGetter( DbDataReader reader )
      {
         this.reader = reader;
      }

      public bool wasNull( int id )
      {
         return reader.IsDBNull(id - 1);
      }

      private T Get<T>( int id, T empty )
      {
         return wasNull(id) ? empty : (T)Convert.ChangeType(reader.GetValue(id - 1), typeof(T));
      }

      public string getString( int id )
      {
         return Get(id, "");
      }

      public short getShort( int id )
      {
         return Get(id, (short)0);
      }

      public int getInt( int id )
      {
         return Get(id, 0);
      }

      public long getLong( int id )
      {
         return Get(id, 0L);
      }

      public decimal getDecimal( int id )
      {
         return Get(id, 0m);
      }

      public DateTime getDate( int id )
      {
         return Get(id, DateTime.MinValue);
      }
   }
}
