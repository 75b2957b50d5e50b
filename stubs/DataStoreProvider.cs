// Stand-in for the GeneXus .NET runtime (GeneXus.Data.NTier): cursors run on SQLite through Mono.Data.Sqlite, written from their callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;
using GeneXus.Application;

namespace GeneXus.Data.NTier
{
   public interface IFieldGetter
   {
      long getLong( int i );
      short getShort( int i );
      string getString( int i, int length );
      string getVarchar( int i );
      DateTime getGXDate( int i );
      DateTime getGXDateTime( int i );
      bool wasNull( int i );
   }

   public interface IFieldSetter
   {
      void SetParameter( int i, object value );
      void setNull( int i );
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
   }

   public class DataStoreHelperBase
   {
   }

   public class CursorDef
   {
      public string Name, Stmt;
      public CursorDef( string name, string stmt ) { Name = name; Stmt = stmt; }
   }

   public class Cursor
   {
      public CursorDef Def;
      public List<object[]> Rows;
      public int Position, Status;
      public Cursor( CursorDef def ) { Def = def; }
   }

   // A select: its rows are read whole when it runs, then handed out one at a time.
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def) { }
   }

   class Row : IFieldGetter
   {
      readonly object[] values;
      public Row( object[] values ) { this.values = values; }
      object Get( int i ) { return values[i - 1] is DBNull ? null : values[i - 1]; }
      public bool wasNull( int i ) { return Get(i) == null; }
      public long getLong( int i ) { return Convert.ToInt64(Get(i) ?? 0L, CultureInfo.InvariantCulture); }
      public short getShort( int i ) { return Convert.ToInt16(Get(i) ?? 0, CultureInfo.InvariantCulture); }
      public string getString( int i, int length ) { return getVarchar(i); }
      public string getVarchar( int i ) { return Convert.ToString(Get(i) ?? "", CultureInfo.InvariantCulture); }
      public DateTime getGXDate( int i ) { return getGXDateTime(i).Date; }

      public DateTime getGXDateTime( int i )
      {
         object v = Get(i);
         if ( v == null || v is DateTime ) return v == null ? DateTime.MinValue : (DateTime)v;
         return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
      }
   }

   class Statement : IFieldSetter
   {
      readonly SqliteCommand cmd;
      public Statement( SqliteCommand cmd ) { this.cmd = cmd; }
      public void setNull( int i ) { SetParameter(i, null); }

      public void SetParameter( int i, object value )
      {
         while ( cmd.Parameters.Count < i ) cmd.Parameters.Add(new SqliteParameter());
         if ( value is DateTime )
            value = (DateTime)value == DateTime.MinValue ? null : ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
         cmd.Parameters[i - 1].Value = value ?? DBNull.Value;
      }
   }

   public class DataStoreProvider
   {
      readonly GxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly Cursor[] cursors;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      public void execute( int cursor ) { execute(cursor, new Object[0]); }

      // Status: 0 done, 101 no (more) rows, 1 duplicate key.
      public void execute( int cursor, Object[] parms )
      {
         Cursor c = cursors[cursor];
         c.Status = 0;
         using ( SqliteCommand cmd = context.CreateCommand() )
         {
            cmd.CommandText = c.Def.Stmt;
            helper.setParameters(cursor, new Statement(cmd), parms);
            if ( c is ForEachCursor )
            {
               c.Rows = new List<object[]>();
               using ( SqliteDataReader reader = cmd.ExecuteReader() )
                  while ( reader.Read() )
                  {
                     object[] row = new object[reader.FieldCount];
                     reader.GetValues(row);
                     c.Rows.Add(row);
                  }
               c.Position = -1;
               readNext(cursor);
               return;
            }
            try
            {
               cmd.ExecuteNonQuery();
            }
            catch ( SqliteException e )
            {
               if ( e.ErrorCode != SQLiteErrorCode.Constraint ) throw;
               c.Status = 1;
            }
         }
      }

      public void readNext( int cursor )
      {
         Cursor c = cursors[cursor];
         c.Position++;
         if ( c.Rows == null || c.Position >= c.Rows.Count )
         {
            c.Status = 101;
            return;
         }
         helper.getResults(cursor, new Row(c.Rows[c.Position]), buffers[cursor]);
      }

      public int getStatus( int cursor ) { return cursors[cursor].Status; }

      public void close( int cursor ) { cursors[cursor].Rows = null; }
   }
}
