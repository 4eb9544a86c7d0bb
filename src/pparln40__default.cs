/*
 * Supplies the data-access definition for one parameterized query that reads the Parametr row
 * matching ParTabla, ParParamet and ParIndice, and returns those columns plus ParValorNu.
 * getCursors builds the definitions on first use, then wraps cursor 0 in a ForEachCursor.
 * getResults copies each fetched column into the first slot of the matching caller buffer.
 */
using GeneXus;
using GeneXus.Procedure;
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
public class pparln40__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	private static CursorDef[] def;

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
		};
	}

	private void cursorDefinitions( )
	{
		// The definitions live in a static field, so they are built once and shared by all
		// instances.
		if ( def == null )
		{
			Object[] prmP000N2;
			 prmP000N2 = new Object[] {
			new ParDef("@ParTabla",GXType.NChar,10,0) ,
			new ParDef("@ParParamet",GXType.NChar,10,0) ,
			new ParDef("@ParIndice",GXType.Int16,3,0)
			};
			def= new CursorDef[] {
				new CursorDef("P000N2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2, 1,GxCacheFrequency.OFF,false,true )
			};
		}
	}

	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 10);
				((string[]) buf[1])[0] = rslt.getString(2, 10);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((decimal[]) buf[3])[0] = rslt.getDecimal(4);
				return;
	}
 }

}
}
