/*
 * Defines the one read cursor that lists the supervision rows of a given FunId/FunAId pair,
 * ordered by SupFunId, SupFunAId and SupA, each with a description taken from FunAtrCo. It also
 * copies each fetched row into the caller's buffers. A DataStoreProvider built around this helper
 * calls getCursors, then getResults for each row fetched.
 */
using GeneXus;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class cargaturnossupervisadosdp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the first instance builds the definitions and every later instance shares them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00023;
            prmP00023 = new Object[] {
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@FunAId",GXType.Int16,4,0)
            };
            // The derived table keeps the smallest AtrCDes per group whose AtrCCod equals SupA,
            // which gives at most one description per supervision row. The LEFT JOIN keeps rows
            // that have no description, and COALESCE turns that case into an empty string.
            def= new CursorDef[] {
                new CursorDef("P00023", "SELECT T1.[SupFunId], T1.[SupFunAId], T1.[SupA], COALESCE( T2.[SupADesc], '') AS SupADesc FROM ([Supervi1] T1 WITH (NOLOCK) LEFT JOIN (SELECT MIN(T3.[AtrCDes]) AS SupADesc, T3.[FunAId], T4.[SupFunId], T4.[SupFunAId], T4.[SupA] FROM [FunAtrCo] T3 WITH (NOLOCK),  [Supervi1] T4 WITH (NOLOCK) WHERE T3.[AtrCCod] = T4.[SupA] GROUP BY T3.[FunAId], T4.[SupFunId], T4.[SupFunAId], T4.[SupA] ) T2 ON T2.[FunAId] = T1.[SupFunAId] AND T2.[SupFunId] = T1.[SupFunId] AND T2.[FunAId] = T1.[SupFunAId] AND T2.[SupA] = T1.[SupA]) WHERE T1.[SupFunId] = @FunId and T1.[SupFunAId] = @FunAId ORDER BY T1.[SupFunId], T1.[SupFunAId], T1.[SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00023, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each slot of buf is a one-element array whose element type must match the column
               // read. In order they receive an int, a short, two strings capped at 200 and 50
               // characters, and the null flag of the fourth column.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 200) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 50) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
