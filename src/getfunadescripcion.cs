/*
 * Looks up the description stored in FunAtrib for one FunAId and returns it trimmed, or an empty
 * string when the id is 0 or no row matches. Callers use execute to get an out parameter,
 * executeUdp to get a return value, or executeSubmit to run the lookup on a thread-pool worker.
 * Each path first stores the id in a field. It then calls initialize, which binds one-element
 * result buffers to the cursor provider. Last it calls executePrivate, which copies the first
 * row's description into the result field and ends with cleanup.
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
public class getfunadescripcion : GeneXus.Procedure.GXProcedure {
/// <summary>
/// Standalone use: it builds its own context and sets IsMain, so cleanup closes the connections
/// this instance opened.
/// </summary>
public getfunadescripcion( )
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
/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections open.
/// </summary>
public getfunadescripcion( IGxContext context )
{
	this.context = context;
	IsMain = false;
	dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
	dsMaster = context.GetDataStore("Master");
	dsDefault = context.GetDataStore("Default");
}

public void execute( short aP0_FunAId ,
                     out string aP1_FunADescripcion )
{
	this.A1205FunAId = aP0_FunAId;
	this.AV8FunADescripcion = "" ;
	initialize();
	executePrivate();
	// cleanup has already run inside executePrivate, so the result comes from the field and not
	// from the cursor.
	aP1_FunADescripcion=this.AV8FunADescripcion;
}

public string executeUdp( short aP0_FunAId )
{
	execute(aP0_FunAId, out aP1_FunADescripcion);
	return AV8FunADescripcion ;
}

public void executeSubmit( short aP0_FunAId ,
                           out string aP1_FunADescripcion )
{
	getfunadescripcion objgetfunadescripcion;
	objgetfunadescripcion = new getfunadescripcion();
	objgetfunadescripcion.A1205FunAId = aP0_FunAId;
	objgetfunadescripcion.AV8FunADescripcion = "" ;
	// The worker instance has its own context, configured from this instance's context before it
	// is queued.
	objgetfunadescripcion.context.SetSubmitInitialConfig(context);
	objgetfunadescripcion.initialize();
	ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetfunadescripcion);
	aP1_FunADescripcion=this.AV8FunADescripcion;
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
	   ((getfunadescripcion)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		// An exception on the worker is written to the event log under this name and then
		// rethrown.
		GXUtil.SaveToEventLog("PlanCapacitacion", e);
		throw;
	}
}

private void executePrivate( )
{
	this.AV8FunADescripcion = "" ;
	// An id of 0 short-circuits: no query runs and the caller gets an empty string.
	if ( (0==A1205FunAId) )
	{
		cleanup();
		if (true) return;
	}
	/* Using cursor P007Q2 */
	pr_default.execute(0, new Object[] {A1205FunAId});
	// When the query returns no row, the status is 101 and the loop body never runs. When a row
	// exists, the break below keeps only the first one.
	while ( (pr_default.getStatus(0) != 101) )
	{
		A1215FunADescri = P007Q2_A1215FunADescri[0];
		AV8FunADescripcion = StringUtil.Trim( A1215FunADescri);
		/* Exit For each command. Update data (if necessary), close cursors & exit. */
		if (true) break;
	}
	pr_default.close(0);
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
	AV8FunADescripcion = "" ;
	scmdbuf = "" ;
	P007Q2_A1205FunAId = new short[1] ;
	P007Q2_A1215FunADescri = new string[] {""} ;
	A1215FunADescri = "" ;
	// Each array is a one-element buffer that getResults fills for the current row. Their order
	// here must match the buffer indexes used in getResults.
	pr_default = new DataStoreProvider(context, new getfunadescripcion__default(),
		new Object[][] {
		new Object[] {
		P007Q2_A1205FunAId, P007Q2_A1215FunADescri
		}
	}
	);
	context.Gx_err = 0;
}

private short A1205FunAId ;
private String AV8FunADescripcion ;
private String scmdbuf ;
private String A1215FunADescri ;
private IDataStoreProvider pr_default ;
private short[] P007Q2_A1205FunAId ;
private String[] P007Q2_A1215FunADescri ;
private String aP1_FunADescripcion ;
private IGxDataStore dsTELLAVIO_MASTER;
private IGxDataStore dsMaster;
private IGxDataStore dsDefault;
}

public class getfunadescripcion__default : DataStoreHelperBase, IDataStoreHelper
{
public ICursor[] getCursors( )
{
	cursorDefinitions();
	return new Cursor[] {
	new ForEachCursor(def[0])
   };
}

private static CursorDef[] def;
private void cursorDefinitions( )
{
	// The static definition is built on first use and then reused by every instance.
	if ( def == null )
	 {
	 def= new CursorDef[] {
	new CursorDef("P007Q2", "SELECT [FunAId], [FunADescri] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunAId] = @FunAId ORDER BY [FunAId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@FunAId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF, false, true )
      };
	 }
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
	switch ( cursor )
	{
		// Column indexes are 1-based. The description is read with a length of 50.
		case 0 :
			((short[]) buf[0])[0] = rslt.getShort(1) ;
			((String[]) buf[1])[0] = rslt.getString(2, 50) ;
			return;
	}
}

}

}
