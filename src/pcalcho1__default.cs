/*
 * Supplies the one read cursor, index 0, which fetches the GruposHo row whose GHId equals a
 * 10-character parameter and returns its GHId and GHInactivo.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcalcho1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[]{
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The definitions are built on the first getCursors call and shared by every instance
			// through the static field.
			if ( def == null )
			{
				def= new CursorDef[] {
					new CursorDef("P00312", "SELECT [GHId], [GHInactivo] FROM [GruposHo] WITH (NOLOCK) WHERE [GHId] = @AV19GHId ORDER BY [GHId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV19GHId",GXType.NChar,10,0)}, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// GHId goes to buf[0] as a string of up to 10 characters and GHInactivo goes to
				// buf[1] as a short, with no null flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

	}

}
