// Stand-in for the GeneXus runtime (GxClasses): runs a cursor's T-SQL on SQLite, changing only what SQLite lacks
// (locking hints, OPTION (FAST n), TOP n, the convert/CONVERT literals); written from the helpers in src/.
// Dates are stored as yyyy-MM-dd, the empty date as 1753-01-01; strings are stored without trailing blanks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier.ADO
{
   public class GxSqliteStatement : IFieldSetter
   {
      internal static readonly DateTime EmptyDate = new DateTime(1753, 1, 1);
      readonly GxDataStore store;
      readonly SqliteCommand cmd;
      readonly short[] skip;

      public GxSqliteStatement( GxDataStore store, string sql, ParDef[] parms, short[] skip )
      {
         this.store = store;
         this.skip = skip;
         ParameterDefinitions = parms;
         cmd = new SqliteCommand(ToSqlite(sql), store.Db);
      }

      public ParDef[] ParameterDefinitions { get; private set; }

      public static string ToSqlite( string sql )
      {
         sql = Regex.Replace(sql, @"\s+WITH\s*\((NOLOCK|UPDLOCK)\)", "", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"\s+OPTION\s*\(FAST \d+\)", "", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"convert\(\s*int\s*,\s*(\d+)\s*\)", "$1", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"convert\(\s*DATETIME\s*,\s*'(\d{4})(\d\d)(\d\d)'\s*,\s*112\s*\)", "'$1-$2-$3'", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"CONVERT\(\s*varbinary\(\d+\)\s*,\s*''\s*\)", "X''", RegexOptions.IgnoreCase);
         Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
         if ( top.Success )
            sql = "SELECT " + sql.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[1].Value;
         return sql;
      }

      public void SetParameter( int index, object value )
      {
         if ( skip != null && index < skip.Length && skip[index] == 1 )
            return;
         ParDef def = ParameterDefinitions[index];
         object v = value;
         if ( value == null )
            v = DBNull.Value;
         else if ( def.Type == GXType.Date )
            v = ((DateTime)value == DateTime.MinValue ? EmptyDate : (DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
         else if ( value is string )
            v = StringUtil.RTrim((string)value);
         else if ( value is decimal )
            v = (double)(decimal)value;
         cmd.Parameters.Add(new SqliteParameter(def.Name, v));
      }

      public List<Object[]> Query( )
      {
         List<Object[]> rows = new List<Object[]>();
         cmd.Transaction = store.Transaction;
         using ( SqliteDataReader r = cmd.ExecuteReader() )
            while ( r.Read() )
            {
               Object[] row = new Object[r.FieldCount];
               r.GetValues(row);
               rows.Add(row);
            }
         cmd.Dispose();
         return rows;
      }

      /* Returns the GeneXus status: 0 done, 101 no row affected, 1 duplicate key. */
      public int Update( )
      {
         store.BeginWrite();
         cmd.Transaction = store.Transaction;
         try
         {
            return cmd.ExecuteNonQuery() == 0 ? 101 : 0;
         }
         catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Constraint )
         {
            return 1;
         }
         finally
         {
            cmd.Dispose();
         }
      }
   }

   public class GxRowGetter : IFieldGetter
   {
      readonly Object[] row;
      public GxRowGetter( Object[] row ) { this.row = row; }

      object Value( int col ) { return row[col - 1]; }
      public bool wasNull( int col ) { return Value(col) is DBNull; }
      public string getString( int col, int length ) { return getVarchar(col); }
      public string getVarchar( int col ) { return wasNull(col) ? "" : StringUtil.RTrim(Convert.ToString(Value(col), CultureInfo.InvariantCulture)); }
      public short getShort( int col ) { return wasNull(col) ? (short)0 : Convert.ToInt16(Value(col), CultureInfo.InvariantCulture); }
      public int getInt( int col ) { return wasNull(col) ? 0 : Convert.ToInt32(Value(col), CultureInfo.InvariantCulture); }
      public decimal getDecimal( int col ) { return wasNull(col) ? 0 : Math.Round(Convert.ToDecimal(Value(col), CultureInfo.InvariantCulture), 5); }

      public DateTime getGXDate( int col )
      {
         if ( wasNull(col) )
            return DateTime.MinValue;
         object v = Value(col);
         DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
         return d.Date <= GxSqliteStatement.EmptyDate ? DateTime.MinValue : d.Date;
      }
   }
}
