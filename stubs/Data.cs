// Stands in for the runtime library that the generated files in src/ call: data stores and cursors
// over PostgreSQL (Npgsql), one connection and transaction per data store of a request context.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.GxParameter;
using GeneXus.Data.NTier.GxPreparedStatement;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Name { get; }
      SmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>Told when a table changes; no query results are cached here, so there is nothing to drop.</summary>
   public class SmartCacheProvider
   {
      public void SetUpdated( string table) { }
   }

   /// <summary>
   /// A named data store of one request context. Its connection opens on the first statement, with a
   /// transaction that Commit/Rollback end; the next statement begins a new one. Settings come from
   /// appSettings Connection-NAME-Host/Port/Database/User/Password, falling back to Connection-Default-*.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      NpgsqlConnection connection;
      public string Name { get; }
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();
      public NpgsqlTransaction Transaction { get; private set; }

      public GxDataStore( string name) { Name = name; }

      public NpgsqlConnection Open( )
      {
         if (connection == null)
         {
            string S( string key, string dflt) => Config.Get("Connection-" + Name + "-" + key) ?? Config.Get("Connection-Default-" + key) ?? dflt;
            var b = new NpgsqlConnectionStringBuilder
            {
               Host = S("Host", "127.0.0.1"), Port = int.Parse(S("Port", "5432")), Database = S("Database", "postgres"), Username = S("User", "postgres"),
            };
            string pw = S("Password", null);
            if (pw != null) b.Password = pw;
            connection = new NpgsqlConnection(b.ConnectionString);
            connection.Open();
         }
         if (Transaction == null) Transaction = connection.BeginTransaction();
         return connection;
      }

      public void Commit( ) { Transaction?.Commit(); Transaction?.Dispose(); Transaction = null; }
      public void Rollback( ) { Transaction?.Rollback(); Transaction?.Dispose(); Transaction = null; }
      /// <summary>Closes the connection; work not committed is rolled back.</summary>
      public void Close( ) { Transaction?.Dispose(); Transaction = null; connection?.Dispose(); connection = null; }
   }

   public static class DataStoreUtil
   {
      /// <summary>Creates the context's data stores: Default and each one configured as Connection-NAME-Host.</summary>
      public static void LoadDataStores( IGxContext context)
      {
         context.GetDataStore("Default");
         foreach (string key in ConfigurationManager.AppSettings.AllKeys)
         {
            var m = Regex.Match(key, "^Connection-(.+)-Host$");
            if (m.Success) context.GetDataStore(m.Groups[1].Value);
         }
      }
   }
}

namespace GeneXus.Data.NTier
{
   public enum GXType { Int64, VarChar, Char, Boolean, DateTime }

   /// <summary>A statement parameter: the SQL names it :Name.</summary>
   public class ParDef
   {
      public readonly string Name;
      public readonly GXType Type;
      public readonly int Length, Decimals;
      public bool Nullable { get; set; }
      public ParDef( string name, GXType type, int length, int decimals) { Name = name; Type = type; Length = length; Decimals = decimals; }
   }

   public class CursorDef
   {
      public readonly string Name, Sql;
      public readonly object[] Parms;
      /// <summary>parmDefs: the ParDef of each :Name of the SQL, in the order of SetParameter's index.</summary>
      public CursorDef( string name, string sql, object[] parmDefs) { Name = name; Sql = sql; Parms = parmDefs ?? new object[0]; }
   }

   public interface ICursor { CursorDef Def { get; } bool IsSelect { get; } }

   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def) { Def = def; }
      public CursorDef Def { get; }
      public abstract bool IsSelect { get; }
   }

   /// <summary>A select: its rows are read into memory when it executes.</summary>
   public class ForEachCursor : Cursor { public ForEachCursor( CursorDef def) : base(def) { } public override bool IsSelect => true; }
   /// <summary>An insert, update or delete.</summary>
   public class UpdateCursor : Cursor { public UpdateCursor( CursorDef def) : base(def) { } public override bool IsSelect => false; }

   /// <summary>The current row of a select; column indexes are 1-based, in select order. A null reads
   /// as 0, "", false or DateTime.MinValue, and wasNull tells it.</summary>
   public interface IFieldGetter
   {
      long getLong( int idx);
      string getVarchar( int idx);
      string getString( int idx, int len);
      bool getBool( int idx);
      DateTime getGXDateTime( int idx);
      bool wasNull( int idx);
   }

   /// <summary>Parameters by 1-based index, in the order of the cursor's ParDefs.</summary>
   public interface IFieldSetter
   {
      void SetParameter( int idx, object value);
      void setNull( int idx, SqlDbType type);
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, object[] buf);
      void setParameters( int cursor, IFieldSetter stmt, object[] parms);
      string getDataStoreName( );
   }

   public abstract class DataStoreHelperBase { }

   /// <summary>Status after execute/readNext: 0 ok (a row is current), 101 no (more) rows,
   /// 1 duplicate key, 103 locked. It stays after close.</summary>
   public interface IDataStoreProvider
   {
      void execute( int cursor);
      void execute( int cursor, object[] parms);
      void readNext( int cursor);
      int getStatus( int cursor);
      void close( int cursor);
   }

   /// <summary>Runs the cursors of one data store helper; buffers[i] receives cursor i's current row
   /// through the helper's getResults.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IDataStoreHelper helper;
      readonly object[][] buffers;
      readonly ICursor[] cursors;
      readonly GxDataStore store;
      readonly List<object[]>[] rows;
      readonly int[] position, status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, object[][] buffers)
      {
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         store = (GxDataStore)context.GetDataStore(helper.getDataStoreName());
         rows = new List<object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new int[cursors.Length];
      }

      public void execute( int cursor) => execute(cursor, new object[0]);

      public void execute( int cursor, object[] parms)
      {
         ICursor c = cursors[cursor];
         var list = c.IsSelect ? new List<object[]>() : null;
         status[cursor] = GxStatement.Run(store, c.Def, list, s => helper.setParameters(cursor, s, parms ?? new object[0]));
         rows[cursor] = list;
         position[cursor] = -1;
         if (list != null && status[cursor] == 0) readNext(cursor);
      }

      public void readNext( int cursor)
      {
         var list = rows[cursor];
         if (list == null || ++position[cursor] >= list.Count) { status[cursor] = 101; return; }
         status[cursor] = 0;
         helper.getResults(cursor, new GxFieldGetter(list[position[cursor]]), buffers[cursor]);
      }

      public int getStatus( int cursor) => status[cursor];
      public void close( int cursor) => rows[cursor] = null;
   }
}

namespace GeneXus.Data.NTier.ADO
{
   public class GxFieldGetter : IFieldGetter
   {
      readonly object[] row;
      public GxFieldGetter( object[] row) { this.row = row; }
      object V( int idx) => row[idx - 1];
      public bool wasNull( int idx) => V(idx) == null;
      public long getLong( int idx) => V(idx) == null ? 0 : Convert.ToInt64(V(idx));
      public string getVarchar( int idx) => Convert.ToString(V(idx)) ?? "";
      public string getString( int idx, int len) => getVarchar(idx);
      public bool getBool( int idx) => V(idx) != null && Convert.ToBoolean(V(idx));
      public DateTime getGXDateTime( int idx) => V(idx) is DateTime d ? GxParameterTypes.ToMilliseconds(d) : DateTime.MinValue;
   }

   public class GxFieldSetter : IFieldSetter
   {
      readonly NpgsqlCommand command;

      /// <summary>Adds one parameter per ParDef, named and typed by it, null until set.</summary>
      public GxFieldSetter( NpgsqlCommand command, object[] parDefs)
      {
         this.command = command;
         foreach (ParDef p in parDefs.OfType<ParDef>())
            command.Parameters.Add(new NpgsqlParameter(p.Name, GxParameterTypes.ToNpgsql(p.Type)) { Value = DBNull.Value });
      }

      /// <summary>Date-times go at millisecond precision, the precision the page shows and reads back.</summary>
      public void SetParameter( int idx, object value)
         => command.Parameters[idx - 1].Value = value is DateTime d ? GxParameterTypes.ToMilliseconds(d) : value ?? DBNull.Value;
      public void setNull( int idx, SqlDbType type) => command.Parameters[idx - 1].Value = DBNull.Value;
   }
}

namespace GeneXus.Data.NTier.GxParameter
{
   public static class GxParameterTypes
   {
      public static NpgsqlDbType ToNpgsql( GXType type)
      {
         switch (type)
         {
            case GXType.Int64: return NpgsqlDbType.Bigint;
            case GXType.Char: return NpgsqlDbType.Char;
            case GXType.Boolean: return NpgsqlDbType.Boolean;
            case GXType.DateTime: return NpgsqlDbType.Timestamp;
            default: return NpgsqlDbType.Varchar;
         }
      }

      public static DateTime ToMilliseconds( DateTime d) => new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerMillisecond, d.Kind);
   }
}

namespace GeneXus.Data.NTier.GxPreparedStatement
{
   public static class GxStatement
   {
      /// <summary>
      /// Runs a cursor's statement in its data store's transaction, between SAVEPOINT gx and RELEASE
      /// SAVEPOINT gx, so that a failed statement (ROLLBACK TO SAVEPOINT gx) leaves the transaction
      /// usable. A select's rows (nulls as null) are added to rows. Returns 0, or 1 for a duplicate key
      /// (SQLSTATE 23505), 103 for a locked row (55P03); other database errors are thrown.
      /// </summary>
      public static int Run( GxDataStore store, CursorDef def, List<object[]> rows, Action<IFieldSetter> setParameters)
      {
         NpgsqlConnection cn = store.Open();
         using (var cmd = new NpgsqlCommand(def.Sql, cn, store.Transaction))
         {
            setParameters(new GxFieldSetter(cmd, def.Parms));
            Exec(store, "SAVEPOINT gx");
            try
            {
               if (rows == null) cmd.ExecuteNonQuery();
               else
                  using (var r = cmd.ExecuteReader())
                     while (r.Read())
                     {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row.Select(v => v is DBNull ? null : v).ToArray());
                     }
               Exec(store, "RELEASE SAVEPOINT gx");
               return 0;
            }
            catch (PostgresException e)
            {
               Exec(store, "ROLLBACK TO SAVEPOINT gx; RELEASE SAVEPOINT gx");
               if (e.SqlState == "23505") return 1;
               if (e.SqlState == "55P03") return 103;
               throw;
            }
         }
      }

      static void Exec( GxDataStore store, string sql)
      {
         using (var cmd = new NpgsqlCommand(sql, store.Open(), store.Transaction)) cmd.ExecuteNonQuery();
      }
   }
}
