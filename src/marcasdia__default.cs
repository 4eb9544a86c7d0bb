/*
 * Holds six parameterized T-SQL queries over the Funciona, Marcas, FunFicha, LugarTrabajo and
 * HorMarca tables and copies a query's current row into caller-supplied buffers. cursorDefinitions
 * builds the parameter lists and query definitions once into a static array. getCursors wraps them
 * in ForEachCursor objects in that same order, and getResults switches on that index to read the
 * columns. Values go into element 0 of one-element typed arrays, with a bool after some columns
 * recording whether they were NULL.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class marcasdia__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first because def stays null until then. Each call returns
      /// fresh cursor objects over the shared definitions, and their positions are the numbers
      /// getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         };
      }

      /// <summary>
      /// Static, so once built every instance shares one set of definitions; index 0 is H000W2
      /// through index 5 is H000W7.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // H000W2 reads FunSModMar from Funciona for the one FunId given.
            Object[] prmH000W2;
            prmH000W2 = new Object[] {
               new ParDef("@AV18SdtGlobal__Funid",GXType.Int32,9,0)
            };
            // H000W3 needs an exact date, FunId and MarNroJorn; the parameters are listed in the
            // order their placeholders appear in its WHERE clause.
            Object[] prmH000W3;
            prmH000W3 = new Object[] {
               new ParDef("@AV70MarFecha",GXType.Date,8,0) ,
               new ParDef("@AV41FunId",GXType.Int32,9,0) ,
               new ParDef("@AV84MarNroJornada",GXType.Int16,1,0)
            };
            // H000W4 drops the MarNroJorn condition and takes TOP 1 ordered by MarNroJorn. For a
            // date and FunId with rows for MarNroJorn 2 and 1, it returns the row with 1.
            Object[] prmH000W4;
            prmH000W4 = new Object[] {
               new ParDef("@AV70MarFecha",GXType.Date,8,0) ,
               new ParDef("@AV41FunId",GXType.Int32,9,0)
            };
            // H000W5 uses @AV105TraId twice, and a value of 0 makes its TraId condition true for
            // every row. So TraId 0 returns a FunId's rows for any TraId, while 3 keeps only TraId
            // 3. Rows must also have FunFecBaja NULL or equal to the constant the query converts.
            Object[] prmH000W5;
            prmH000W5 = new Object[] {
               new ParDef("@AV41FunId",GXType.Int32,9,0) ,
               new ParDef("@AV105TraId",GXType.Int16,3,0)
            };
            Object[] prmH000W6;
            prmH000W6 = new Object[] {
               new ParDef("@AV105TraId",GXType.Int16,3,0)
            };
            // H000W7 reads thirteen HorMarca columns for one HMId.
            Object[] prmH000W7;
            prmH000W7 = new Object[] {
               new ParDef("@AV63HMId",GXType.Int16,4,0)
            };
            // Every query reads WITH (NOLOCK), so results can include rows that other transactions
            // have not yet committed.
            def= new CursorDef[] {
               new CursorDef("H000W2", "SELECT [FunId], [FunSModMar] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV18SdtGlobal__Funid ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000W2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000W3", "SELECT [FunId], [MarNroJorn], [MarFecha], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MMarcas], [MarHIng1Im], [MarHIng2Im], [MarHSal1Im], [MarHSal2Im], [MarObs2] FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @AV70MarFecha and [FunId] = @AV41FunId and [MarNroJorn] = @AV84MarNroJornada ORDER BY [MarFecha], [FunId], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000W3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000W4", "SELECT TOP 1 [FunId], [MarNroJorn], [MarFecha], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MMarcas], [MarHIng1Im], [MarHIng2Im], [MarHSal1Im], [MarHSal2Im], [MarObs2] FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @AV70MarFecha and [FunId] = @AV41FunId ORDER BY [MarFecha], [FunId], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000W4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000W5", "SELECT [FunAL], [FunFecBaja], [TraId], [FunId] FROM [FunFicha] WITH (NOLOCK) WHERE ([FunId] = @AV41FunId) AND ([TraId] = @AV105TraId or @AV105TraId = convert(int, 0)) AND ([FunFecBaja] IS NULL or [FunFecBaja] = convert( DATETIME, '17530101', 112 )) ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000W5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000W6", "SELECT [TraId], [TraDesc] FROM [LugarTrabajo] WITH (NOLOCK) WHERE [TraId] = @AV105TraId ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000W6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000W7", "SELECT [HMId], [HMFormula], [HMConHNor], [HMConHExtr], [HMConHNoc], [HMConHENoc], [HMConJorna], [HMConDiaFa], [HMConHsFal], [HMConCLT], [HMConMLT], [HMConDPT], [HMConHDE] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV63HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000W7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column ordinals start at 1 and each buf slot is a one-element array. A slot whose array
      /// type differs from the cast throws InvalidCastException. A cursor number outside 0 to 5
      /// matches no case and leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // The flag in buf[2] lets a caller tell a NULL FunSModMar apart from a stored value.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            case 1 :
            // Cases 1 and 2 share one layout because H000W3 and H000W4 select the same thirteen
            // columns in the same order; no null flags are read for them.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7) ;
               ((string[]) buf[7])[0] = rslt.getVarchar(8) ;
               ((decimal[]) buf[8])[0] = rslt.getDecimal(9) ;
               ((decimal[]) buf[9])[0] = rslt.getDecimal(10) ;
               ((decimal[]) buf[10])[0] = rslt.getDecimal(11) ;
               ((decimal[]) buf[11])[0] = rslt.getDecimal(12) ;
               ((string[]) buf[12])[0] = rslt.getVarchar(13) ;
               return;
            // FunFecBaja and TraId each add a null flag, which shifts the later slots: TraId lands
            // in buf[3] and FunId, column 4, in buf[5].
            case 3 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((short[]) buf[3])[0] = rslt.getShort(3) ;
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((int[]) buf[5])[0] = rslt.getInt(4) ;
               return;
            case 4 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // HMId and HMFormula have no flag. From column 3 on, column c goes to buf[2c-4] with
            // its flag in buf[2c-3], so HMConHDE, column 13, fills buf[22] and buf[23].
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((short[]) buf[2])[0] = rslt.getShort(3) ;
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((short[]) buf[4])[0] = rslt.getShort(4) ;
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((short[]) buf[6])[0] = rslt.getShort(5) ;
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((short[]) buf[8])[0] = rslt.getShort(6) ;
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((short[]) buf[10])[0] = rslt.getShort(7) ;
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((short[]) buf[12])[0] = rslt.getShort(8) ;
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               ((short[]) buf[14])[0] = rslt.getShort(9) ;
               ((bool[]) buf[15])[0] = rslt.wasNull(9);
               ((short[]) buf[16])[0] = rslt.getShort(10) ;
               ((bool[]) buf[17])[0] = rslt.wasNull(10);
               ((short[]) buf[18])[0] = rslt.getShort(11) ;
               ((bool[]) buf[19])[0] = rslt.wasNull(11);
               ((short[]) buf[20])[0] = rslt.getShort(12) ;
               ((bool[]) buf[21])[0] = rslt.wasNull(12);
               ((short[]) buf[22])[0] = rslt.getShort(13) ;
               ((bool[]) buf[23])[0] = rslt.wasNull(13);
               return;
         }
      }

   }

}
