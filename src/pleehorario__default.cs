/*
 * Defines the single database cursor used to read one HorMarca row by HMId and to unpack it.
 * getCursors builds the static definitions on first use and wraps cursor 0 in a ForEachCursor.
 * getResults copies a fetched row by position into the buffer array the owning procedure
 * registered, writing all 49 selected columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pleehorario__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
					new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP002N2;
			 // HMId is bound as a 16-bit integer under the name @AV10HMId used in the SQL text.
			 prmP002N2 = new Object[] {
			new ParDef("@AV10HMId",GXType.Int16,4,0)
			};
			// WITH (NOLOCK) reads without shared locks. getResults relies on the order of the
			// column list, so adding or reordering a column means changing both.
			def= new CursorDef[] {
					new CursorDef("P002N2", "SELECT [HMId], [HMDesc], [HMInactivo], [HMDNDuraci], [HMDPDuraci], [HMDPMinimo], [HMHsExtMin], [HMTolDesPa], [HMUnidadCo], [HMRedondeo], [HMHUnComHE], [HMRedHExt], [HMHUnComHN], [HMRedHENoc], [HMHUnComFa], [HMRedHFalt], [HMHUnComNo], [HMRedHNoc], [HMHUnComTa], [HMRedHTard], [HMRedApliD], [HMHsExtAnt], [HMHRRedond], [HMHRAjuste], [HMUnConDPT], [HMRedDPT], [HMUnComHDE], [HMRedHDE], [HMConDiaFa], [HMConHsFal], [HMCantHsDi], [HMConHENoc], [HMConHExtr], [HMConHNoc], [HMConHNor], [HMConJorna], [HMFinHNoc], [HMIniHNoc], [HMTolEntra], [HMTolSalid], [HMIgMarInt], [HMHsExtCum], [HMHIng1], [HMHSal1], [HMHIng2], [HMHSal2], [HMHsExtras], [HMMinHNoc], [HMNocCompl] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV10HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002N2, 1,GxCacheFrequency.OFF,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
					{
						// Slots follow the select list, but eight nullable columns (29, 30, 32 to
						// 36 and 42) each add a bool slot right after their value, so buffer
						// indexes drift ahead of column numbers. Column 29 lands in buf[28] with
						// its flag in buf[29], column 30 lands in buf[30], and column 49 ends in
						// buf[56]. The buffer must therefore hold 57 one-element arrays whose
						// element types match these casts, or the cast throws. String columns are
						// read with fixed lengths, 20 for HMDesc and 1 for column 22.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 20);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((decimal[]) buf[3])[0] = rslt.getDecimal(4);
							((decimal[]) buf[4])[0] = rslt.getDecimal(5);
							((decimal[]) buf[5])[0] = rslt.getDecimal(6);
							((decimal[]) buf[6])[0] = rslt.getDecimal(7);
							((decimal[]) buf[7])[0] = rslt.getDecimal(8);
							((decimal[]) buf[8])[0] = rslt.getDecimal(9);
							((short[]) buf[9])[0] = rslt.getShort(10);
							((decimal[]) buf[10])[0] = rslt.getDecimal(11);
							((short[]) buf[11])[0] = rslt.getShort(12);
							((decimal[]) buf[12])[0] = rslt.getDecimal(13);
							((short[]) buf[13])[0] = rslt.getShort(14);
							((decimal[]) buf[14])[0] = rslt.getDecimal(15);
							((short[]) buf[15])[0] = rslt.getShort(16);
							((decimal[]) buf[16])[0] = rslt.getDecimal(17);
							((short[]) buf[17])[0] = rslt.getShort(18);
							((decimal[]) buf[18])[0] = rslt.getDecimal(19);
							((short[]) buf[19])[0] = rslt.getShort(20);
							((short[]) buf[20])[0] = rslt.getShort(21);
							((string[]) buf[21])[0] = rslt.getString(22, 1);
							((short[]) buf[22])[0] = rslt.getShort(23);
							((decimal[]) buf[23])[0] = rslt.getDecimal(24);
							((decimal[]) buf[24])[0] = rslt.getDecimal(25);
							((short[]) buf[25])[0] = rslt.getShort(26);
							((decimal[]) buf[26])[0] = rslt.getDecimal(27);
							((short[]) buf[27])[0] = rslt.getShort(28);
							((short[]) buf[28])[0] = rslt.getShort(29);
							((bool[]) buf[29])[0] = rslt.wasNull(29);
							((short[]) buf[30])[0] = rslt.getShort(30);
							((bool[]) buf[31])[0] = rslt.wasNull(30);
							((decimal[]) buf[32])[0] = rslt.getDecimal(31);
							((short[]) buf[33])[0] = rslt.getShort(32);
							((bool[]) buf[34])[0] = rslt.wasNull(32);
							((short[]) buf[35])[0] = rslt.getShort(33);
							((bool[]) buf[36])[0] = rslt.wasNull(33);
							((short[]) buf[37])[0] = rslt.getShort(34);
							((bool[]) buf[38])[0] = rslt.wasNull(34);
							((short[]) buf[39])[0] = rslt.getShort(35);
							((bool[]) buf[40])[0] = rslt.wasNull(35);
							((short[]) buf[41])[0] = rslt.getShort(36);
							((bool[]) buf[42])[0] = rslt.wasNull(36);
							((decimal[]) buf[43])[0] = rslt.getDecimal(37);
							((decimal[]) buf[44])[0] = rslt.getDecimal(38);
							((decimal[]) buf[45])[0] = rslt.getDecimal(39);
							((decimal[]) buf[46])[0] = rslt.getDecimal(40);
							((decimal[]) buf[47])[0] = rslt.getDecimal(41);
							((short[]) buf[48])[0] = rslt.getShort(42);
							((bool[]) buf[49])[0] = rslt.wasNull(42);
							((decimal[]) buf[50])[0] = rslt.getDecimal(43);
							((decimal[]) buf[51])[0] = rslt.getDecimal(44);
							((decimal[]) buf[52])[0] = rslt.getDecimal(45);
							((decimal[]) buf[53])[0] = rslt.getDecimal(46);
							((decimal[]) buf[54])[0] = rslt.getDecimal(47);
							((decimal[]) buf[55])[0] = rslt.getDecimal(48);
							((short[]) buf[56])[0] = rslt.getShort(49);
						// Any other cursor number writes nothing, since this helper defines only
						// cursor 0.
						return;
			}
		}

	}

}
