/*
 * Checks whether rows for jornada numbers 2 and 3 both exist in Cronogra on a given date. When
 * Funcion is 1 it matches by CroFunId, and for any other value it matches by CroGhId. It walks i
 * from 2 to 3, runs one query for each number and stops at the first number with no row. Cancela
 * comes back "S" only when both numbers were found, otherwise "N". i comes back holding the number
 * where the walk stopped. All six arguments are ref, so the caller sees the updated i and Cancela,
 * while executeUdp returns only Cancela.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pobtienejornada : GeneXus.Procedure.GXProcedure {
/// <summary>
/// Standalone use: it owns its context, so cleanup closes its connections.
/// </summary>
public pobtienejornada( )
{
	context = new GeneXus.Application.GxContext( );
	DataStoreUtil.LoadDataStores( context);
	IsMain = true;
 dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
 dsMaster = context.GetDataStore("Master");
 dsDefault = context.GetDataStore("Default");
 this.context.SetDefaultTheme("GenteagCarmine");
}

/// <summary>
/// Shares the caller's context and leaves its connections open in cleanup.
/// </summary>
public pobtienejornada( IGxContext context )
{
	this.context = context;
	IsMain = false;
	dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
	dsMaster = context.GetDataStore("Master");
	dsDefault = context.GetDataStore("Default");
}

public void execute( ref DateTime aP0_CroFecha ,
                     ref int aP1_CroFunId ,
                     ref string aP2_CroGhId ,
                     ref short aP3_Funcion ,
                     ref short aP4_i ,
                     ref string aP5_Cancela )
{
	this.AV10CroFecha = aP0_CroFecha;
	this.AV8CroFunId = aP1_CroFunId;
	this.AV14CroGhId = aP2_CroGhId;
	this.AV13Funcion = aP3_Funcion;
	this.AV12i = aP4_i;
	this.AV11Cancela = aP5_Cancela;
	initialize();
	executePrivate();
	aP0_CroFecha=this.AV10CroFecha;
	aP1_CroFunId=this.AV8CroFunId;
	aP2_CroGhId=this.AV14CroGhId;
	aP3_Funcion=this.AV13Funcion;
	aP4_i=this.AV12i;
	aP5_Cancela=this.AV11Cancela;
}

public string executeUdp( ref DateTime aP0_CroFecha ,
                          ref int aP1_CroFunId ,
                          ref string aP2_CroGhId ,
                          ref short aP3_Funcion ,
                          ref short aP4_i )
{
	// The Cancela value passed in is overwritten with "N" at the start of executePrivate, so only
	// the returned value matters.
	execute(ref aP0_CroFecha, ref aP1_CroFunId, ref aP2_CroGhId, ref aP3_Funcion, ref aP4_i, ref aP5_Cancela);
	return AV11Cancela ;
}

public void executeSubmit( ref DateTime aP0_CroFecha ,
                           ref int aP1_CroFunId ,
                           ref string aP2_CroGhId ,
                           ref short aP3_Funcion ,
                           ref short aP4_i ,
                           ref string aP5_Cancela )
{
	pobtienejornada objpobtienejornada;
	objpobtienejornada = new pobtienejornada();
	objpobtienejornada.AV10CroFecha = aP0_CroFecha;
	objpobtienejornada.AV8CroFunId = aP1_CroFunId;
	objpobtienejornada.AV14CroGhId = aP2_CroGhId;
	objpobtienejornada.AV13Funcion = aP3_Funcion;
	objpobtienejornada.AV12i = aP4_i;
	objpobtienejornada.AV11Cancela = aP5_Cancela;
	objpobtienejornada.context.SetSubmitInitialConfig(context);
	objpobtienejornada.initialize();
	// The worker instance gets copies of the arguments and runs the check on the thread pool.
	ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpobtienejornada);
	aP0_CroFecha=this.AV10CroFecha;
	aP1_CroFunId=this.AV8CroFunId;
	aP2_CroGhId=this.AV14CroGhId;
	aP3_Funcion=this.AV13Funcion;
	aP4_i=this.AV12i;
	aP5_Cancela=this.AV11Cancela;
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
	   ((pobtienejornada)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		GXUtil.SaveToEventLog("PlanCapacitacion", e);
		throw;
	}
}

private void executePrivate( )
{
	// Only the value 1 selects the CroFunId query. Every other value, including 0 and negative
	// ones, selects the CroGhId query.
	if ( AV13Funcion == 1 )
	{
		AV11Cancela = "N";
		// The walk starts at jornada 2, so jornada 1 is never checked. The incoming i is
		// discarded.
		AV12i = 2;
		while ( AV12i <= 3 )
		{
			// This per-pass flag starts at 0 and turns to 1 only when the query returns at least
			// one row for this jornada number.
			AV17GXLvl18 = 0;
			/* Using cursor P00392 */
			pr_default.execute(0, new Object[] {AV10CroFecha, AV8CroFunId, AV12i});
			// Every matching row is read, and any one of them marks the jornada as existing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1104CroNroJorn = P00392_A1104CroNroJorn[0];
				A379CroFunId = P00392_A379CroFunId[0];
				A378CroFecha = P00392_A378CroFecha[0];
				A383CroGHId = P00392_A383CroGHId[0];
				AV17GXLvl18 = 1;
				AV9ExisteJornada = 1;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Without this reset, AV9ExisteJornada would keep the 1 from the previous pass, and a
			// missing jornada 3 would go unnoticed.
			if ( AV17GXLvl18 == 0 )
			{
				AV9ExisteJornada = 0;
			}
			if ( AV9ExisteJornada == 0 )
			{
				if (true) break;
			}
			// The cast is needed because adding to a short yields an int.
			AV12i = (short)(AV12i+1);
		}
		// Example: rows exist for jornadas 2 and 3, so i reaches 4 and Cancela is "S". If jornada
		// 2 exists but 3 does not, the loop breaks with i at 3 and Cancela stays "N". If jornada 2
		// is missing, it breaks with i at 2.
		if ( AV12i > 3 )
		{
			AV11Cancela = "S";
		}
	}
	else
	{
		AV11Cancela = "N";
		AV12i = 2;
		// This loop matches the one above, but the filter is CroGhId and it uses cursor 1.
		while ( AV12i <= 3 )
		{
			AV18GXLvl36 = 0;
			/* Using cursor P00393 */
			pr_default.execute(1, new Object[] {AV10CroFecha, AV14CroGhId, AV12i});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1104CroNroJorn = P00393_A1104CroNroJorn[0];
				A383CroGHId = P00393_A383CroGHId[0];
				A378CroFecha = P00393_A378CroFecha[0];
				A379CroFunId = P00393_A379CroFunId[0];
				AV18GXLvl36 = 1;
				AV9ExisteJornada = 1;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( AV18GXLvl36 == 0 )
			{
				AV9ExisteJornada = 0;
			}
			if ( AV9ExisteJornada == 0 )
			{
				if (true) break;
			}
			AV12i = (short)(AV12i+1);
		}
		if ( AV12i > 3 )
		{
			AV11Cancela = "S";
		}
	}
	cleanup();
}

public override void cleanup( )
{
   CloseOpenCursors();
   if ( IsMain )
   {
      context.CloseConnections();
   }
   ExitApp();
}

protected void CloseOpenCursors( )
{
}

public override void initialize( )
{
	scmdbuf = "" ;
	P00392_A1104CroNroJorn = new short[1] ;
	P00392_A379CroFunId = new int[1] ;
	P00392_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
	P00392_A383CroGHId = new string[] {""} ;
	A378CroFecha = DateTime.MinValue;
	A383CroGHId = "" ;
	P00393_A1104CroNroJorn = new short[1] ;
	P00393_A383CroGHId = new string[] {""} ;
	P00393_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
	P00393_A379CroFunId = new int[1] ;
	// There are two buffer sets: index 0 feeds P00392 and index 1 feeds P00393. Each set must list
	// its arrays in the order getResults writes them for that cursor.
	pr_default = new DataStoreProvider(context, new pobtienejornada__default(),
		new Object[][] {
		new Object[] {
		P00392_A1104CroNroJorn, P00392_A379CroFunId, P00392_A378CroFecha, P00392_A383CroGHId
		}
		, new Object[] {
		P00393_A1104CroNroJorn, P00393_A383CroGHId, P00393_A378CroFecha, P00393_A379CroFunId
		}
	}
	);
	context.Gx_err = 0;
}

private short AV13Funcion ;
private short AV12i ;
private short AV17GXLvl18 ;
private short A1104CroNroJorn ;
private short AV9ExisteJornada ;
private short AV18GXLvl36 ;
private int AV8CroFunId ;
private int A379CroFunId ;
private String AV14CroGhId ;
private String AV11Cancela ;
private String scmdbuf ;
private String A383CroGHId ;
private DateTime AV10CroFecha ;
private DateTime A378CroFecha ;
private IGxDataStore dsTELLAVIO_MASTER;
private IGxDataStore dsMaster;
private IGxDataStore dsDefault;
private DateTime aP0_CroFecha ;
private int aP1_CroFunId ;
private String aP2_CroGhId ;
private short aP3_Funcion ;
private short aP4_i ;
private String aP5_Cancela ;
private IDataStoreProvider pr_default ;
private short[] P00392_A1104CroNroJorn ;
private int[] P00392_A379CroFunId ;
private DateTime[] P00392_A378CroFecha ;
private String[] P00392_A383CroGHId ;
private short[] P00393_A1104CroNroJorn ;
private String[] P00393_A383CroGHId ;
private DateTime[] P00393_A378CroFecha ;
private int[] P00393_A379CroFunId ;
}

public class pobtienejornada__default : DataStoreHelperBase, IDataStoreHelper
{
public ICursor[] getCursors( )
{
	cursorDefinitions();
	return new Cursor[] {
	new ForEachCursor(def[0])
   , new ForEachCursor(def[1])
   };
}

private static CursorDef[] def;
private void cursorDefinitions( )
{
	if ( def == null )
	 {
	 // The definition order fixes the cursor numbers, 0 for P00392 and 1 for P00393, that
	 // executePrivate passes to execute, getStatus, readNext and close.
	 def= new CursorDef[] {
	new CursorDef("P00392", "SELECT [CroNroJorn], [CroFunId], [CroFecha], [CroGHId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @AV10CroFecha and [CroFunId] = @AV8CroFunId and [CroNroJorn] = @AV12i ORDER BY [CroFecha], [CroFunId], [CroNroJorn] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV10CroFecha",GXType.Date,8,0) ,new ParDef("@AV8CroFunId",GXType.Int32,9,0) ,new ParDef("@AV12i",GXType.Int16,1,0)}, 100, GxCacheFrequency.OFF, false, false ),
      new CursorDef("P00393", "SELECT [CroNroJorn], [CroGHId], [CroFecha], [CroFunId] FROM [Cronogra] WITH (NOLOCK) WHERE ([CroFecha] = @AV10CroFecha) AND ([CroGHId] = @AV14CroGhId) AND ([CroNroJorn] = @AV12i) ORDER BY [CroFecha] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV10CroFecha",GXType.Date,8,0) ,new ParDef("@AV14CroGhId",GXType.Char,10,0) ,new ParDef("@AV12i",GXType.Int16,1,0)}, 100, GxCacheFrequency.OFF, false, false )
      };
	 }
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
	// The case number is the cursor index. Each case fills its buffers in the column order of its
	// SELECT, for example CroGHId is column 4 in cursor 0 but column 2 in cursor 1.
	switch ( cursor )
	{
		case 0 :
			((short[]) buf[0])[0] = rslt.getShort(1) ;
			((int[]) buf[1])[0] = rslt.getInt(2) ;
			((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
			((String[]) buf[3])[0] = rslt.getString(4, 10) ;
			return;
		case 1 :
			((short[]) buf[0])[0] = rslt.getShort(1) ;
			((String[]) buf[1])[0] = rslt.getString(2, 10) ;
			((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
			((int[]) buf[3])[0] = rslt.getInt(4) ;
			return;
	}
}

}

}
