/*
 * Supplies the database cursors for a procedure that reads HorMarca and reads, deletes, updates
 * and inserts rows of the Cronogra table. The Cronogra writes are keyed on CroFecha, CroFunId,
 * CroNroJorn and CroGHId. Cursor 1 is the only one with SQL built at run time: getDynamicStatement
 * sends it to conditional_P002T3. That method always filters on date and jornada, and adds the
 * employee and GHId filters only when those inputs are set. The other cursors use the fixed SQL in
 * cursorDefinitions, which is built once and shared by all instances. getResults copies each
 * fetched row into the caller's single-element arrays at fixed slot positions.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class pgrabacronograma__default : DataStoreHelperBase, IDataStoreHelper
   {
		/// <summary>
		/// Builds the cursor-1 SELECT with UPDLOCK, so the rows it reads stay locked for the later
		/// update or delete in the same transaction. It returns the SQL text together with an array
		/// of per-parameter omission flags.
		/// </summary>
		protected Object[] conditional_P002T3(IGxContext context, int AV9CroFunid ,
                                            String AV16CroGHID ,
                                            int A379CroFunId ,
                                            String A383CroGHId ,
                                            short A1104CroNroJorn ,
                                            short AV18CroNroJornada ,
                                            DateTime AV8Crofecha ,
                                            DateTime A378CroFecha )
		{
			StringBuilder scmdbuf;
         StringBuilder sWhereString = new StringBuilder();
			short[] GXv_int1;
         // There are four flags, in the order of prmP002T3's parameters. A 1 marks a parameter
         // whose condition was left out of the text. Slots 0 and 1 stay 0 because the date and
         // jornada conditions are always added.
         GXv_int1 = new short [4] ;
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			scmdbuf = new StringBuilder();
			scmdbuf.Append("SELECT [CroNroJorn], [CroGHId], [CroFunId], [CroFecha], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId] FROM [Cronogra] WITH (UPDLOCK)");
			AddWhere(sWhereString, "([CroFecha] = @AV8Crofecha)");
			AddWhere(sWhereString, "([CroNroJorn] = @AV18CroNroJornada)");
			// A zero AV9CroFunid means no employee filter. For example, AV9CroFunid=0 with
			// AV16CroGHID="A1" gives conditions on date, jornada and GHId, and flag slot 2 is set
			// to 1.
			if ( ! (0==AV9CroFunid) )
			{
				AddWhere(sWhereString, "([CroFunId] = @AV9CroFunid)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// The value is right-trimmed before the emptiness test, so a GHID of only spaces also
			// drops the GHId condition and sets flag slot 3.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16CroGHID)) )
			{
				AddWhere(sWhereString, "([CroGHId] = @AV16CroGHID)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// The conditions are appended after the UPDLOCK table hint, and ORDER BY follows them.
			scmdbuf.Append(sWhereString);
			scmdbuf.Append(" ORDER BY [CroFecha]");
			GXv_Object2[0] = scmdbuf.ToString();
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 1 is handled here. dynConstraints must hold exactly these eight values in
		/// this order and with these types, or the casts throw. The A-prefixed values and
		/// A378CroFecha are passed through but are not used to build the text.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
		{
         if ( cursor == 1 )
         {
            return conditional_P002T3(context, (int)dynConstraints[0] , (String)dynConstraints[1] , (int)dynConstraints[2] , (String)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] );
         }
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The array position is the cursor number the procedure uses: 0 is the HorMarca read, 1
		/// the dynamic Cronogra read, 2 the delete, 3 the update and 4 the insert. Reads use
		/// ForEachCursor and writes use UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// This field is static and filled only on the first call, so every instance shares the
		/// same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP002T2;
				prmP002T2 = new Object[] {
				new ParDef("@AV10HMid",GXType.Int16,4,0)
				};
				Object[] prmP002T4;
				prmP002T4 = new Object[] {
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
				new ParDef("@CroGHId",GXType.Char,10,0)
				};
				Object[] prmP002T5;
				// The order follows the UPDATE text: the seven SET values first, then the four key
				// columns. The nullable parameters can carry database nulls into those columns.
				prmP002T5 = new Object[] {
				new ParDef("@HMId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CroHIng1",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHSal1",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHIng2",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHSal2",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHsExtra",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroCCId",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
				new ParDef("@CroGHId",GXType.Char,10,0)
				};
				Object[] prmP002T6;
				// The order follows the INSERT column list, where CroHsExtra comes before
				// CroHIng1. CroObserva, TipoObsCod and CroPLiCorr take literal values in the SQL
				// and have no parameter.
				prmP002T6 = new Object[] {
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
				new ParDef("@CroGHId",GXType.Char,10,0) ,
				new ParDef("@HMId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CroHsExtra",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHIng1",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHSal1",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHIng2",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroHSal2",GXType.Decimal,5,2){Nullable=true} ,
				new ParDef("@CroCCId",GXType.Char,12,0){Nullable=true}
				};
				Object[] prmP002T3;
				// This order must match the flag slots set in conditional_P002T3: date, jornada,
				// employee, GHId.
				prmP002T3 = new Object[] {
				new ParDef("@AV8Crofecha",GXType.Date,8,0) ,
				new ParDef("@AV18CroNroJornada",GXType.Int16,1,0) ,
				new ParDef("@AV9CroFunid",GXType.Int32,9,0) ,
				new ParDef("@AV16CroGHID",GXType.Char,10,0)
				};
				 // The HorMarca read uses NOLOCK. Cursor P002T3's actual SQL comes from
				 // getDynamicStatement for cursor 1.
				 def = new CursorDef[] {
					 new CursorDef("P002T2", "SELECT [HMId], [HMHIng1], [HMHSal1], [HMHIng2], [HMHSal2], [HMHsExtras] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV10HMid ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T2,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P002T3", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P002T4", "DELETE FROM [Cronogra]  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002T4)
					,new CursorDef("P002T5", "UPDATE [Cronogra] SET [HMId]=@HMId, [CroHIng1]=@CroHIng1, [CroHSal1]=@CroHSal1, [CroHIng2]=@CroHIng2, [CroHSal2]=@CroHSal2, [CroHsExtra]=@CroHsExtra, [CroCCId]=@CroCCId  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002T5)
					,new CursorDef("P002T6", "INSERT INTO [Cronogra]([CroFecha], [CroFunId], [CroNroJorn], [CroGHId], [HMId], [CroHsExtra], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroCCId], [CroObserva], [TipoObsCod], [CroPLiCorr]) VALUES(@CroFecha, @CroFunId, @CroNroJorn, @CroGHId, @HMId, @CroHsExtra, @CroHIng1, @CroHSal1, @CroHIng2, @CroHSal2, @CroCCId, '', '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP002T6)
				};
			}
		}

		/// <summary>
		/// Result-set columns are 1-based and are written to element 0 of each buffer array. The
		/// buffer slots must match the arrays the procedure registered, and the cursor numbers
		/// follow getCursors.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// HorMarca row: HMId followed by five decimal hour columns, in SELECT order.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					return;
				// Each nullable column takes two slots: the value, then its wasNull flag. For
				// example, HMId goes to buf[4] and its null flag to buf[5]. CroGHId is read at
				// length 10 and CroCCId at length 12, matching their ParDef sizes.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((decimal[]) buf[6])[0] = rslt.getDecimal(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((decimal[]) buf[8])[0] = rslt.getDecimal(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((decimal[]) buf[10])[0] = rslt.getDecimal(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((decimal[]) buf[14])[0] = rslt.getDecimal(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getString(11, 12);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					// Cursors 2 to 4 return no rows, so they have no case here.
					return;
			}
		}

	}

}
