// Stand-in for the GeneXus runtime (GxClasses): what the generated X__default data helpers are made of
// (cursor and parameter definitions, the helper base, field getter/setter), written from the helpers in src/.
using System;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Data
{
   public enum GXType { Char, NChar, VarChar, NVarChar, Int16, Int32, Decimal, Number, Date }
}

namespace GeneXus.Data.NTier
{
   public static class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKLOOPLOCK = 2;
   }

   public enum GxCacheFrequency { OFF }

   public class ParDef
   {
      public ParDef( string name, GXType type, int length, int decimals )
      {
         Name = name;
         Type = type;
      }
      public string Name { get; private set; }
      public GXType Type { get; private set; }
      /* A nullable parameter takes two values: the null flag, then the value. */
      public bool Nullable { get; set; }
   }

   public class CursorDef
   {
      /* A query (for-each) cursor; "scmdbuf" as the statement means the helper builds it in getDynamicStatement. */
      public CursorDef( string name, string stmt, bool current, int errMask, bool hold, IDataStoreHelper parent, Object[] parms,
                        int blockSize, GxCacheFrequency cacheFrequency, bool hasNested, bool isForFirst )
         : this( name, stmt, errMask, parms )
      {
      }

      /* An update, insert or delete cursor. */
      public CursorDef( string name, string stmt, int errMask, Object[] parms )
      {
         Stmt = stmt;
         Parms = Array.ConvertAll(parms ?? new Object[0], p => (ParDef)p);
      }

      public string Stmt { get; private set; }
      public ParDef[] Parms { get; private set; }
   }

   public interface ICursor
   {
      CursorDef Def { get; }
      bool IsQuery { get; }
   }

   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def ) { Def = def; }
      public CursorDef Def { get; private set; }
      public abstract bool IsQuery { get; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def) { }
      public override bool IsQuery { get { return true; } }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def) { }
      public override bool IsQuery { get { return false; } }
   }

   public interface IFieldGetter
   {
      string getString( int col, int length );
      string getVarchar( int col );
      short getShort( int col );
      int getInt( int col );
      decimal getDecimal( int col );
      DateTime getGXDate( int col );
      bool wasNull( int col );
   }

   public interface IFieldSetter
   {
      ParDef[] ParameterDefinitions { get; }
      /* null sets SQL NULL. */
      void SetParameter( int index, object value );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
      Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
   }

   public class DataStoreHelperBase
   {
      /* The values come in the order of the cursor's parameters, a null flag before each nullable one. */
      public virtual void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         ParDef[] defs = stmt.ParameterDefinitions;
         int p = 0;
         for ( int i = 0; i < defs.Length && p < parms.Length; i++ )
         {
            bool isNull = defs[i].Nullable && (bool)parms[p++];
            object value = parms[p++];
            stmt.SetParameter(i, isNull ? null : value);
         }
      }

      /* Only helpers with dynamic cursors build statements. */
      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
      {
         throw new InvalidOperationException("Cursor " + cursor + " has no dynamic statement");
      }

      protected void AddWhere( StringBuilder where, string condition )
      {
         where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
      }
   }
}
