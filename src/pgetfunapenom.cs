/*
 * Looks up one row of table Funciona by its integer FunId and hands back its FunApeNom column
 * trimmed, or "" when no row matches. Each entry point sets the key, then calls initialize, which
 * builds the provider over the cursor in pgetfunapenom__default. executePrivate then opens cursor
 * 0 and copies the value out of the one-element buffers that getResults fills. It closes the
 * cursor before cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pgetfunapenom : GeneXus.Procedure.GXProcedure {
/// <summary>
/// Makes its own context and marks the instance as main, so cleanup closes that context's
/// connections.
/// </summary>
public pgetfunapenom( )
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
/// Shares the caller's context; with IsMain false its connections stay open for the caller.
/// </summary>
public pgetfunapenom( IGxContext context )
{
	this.context = context;
	IsMain = false;
	dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
	dsMaster = context.GetDataStore("Master");
	dsDefault = context.GetDataStore("Default");
}

public void execute( int aP0_FunId ,
                     out string aP1_FunApeNom )
{
	this.A81FunId = aP0_FunId;
	this.AV8FunApeNom = "" ;
	// initialize resets the output and the buffers but not A81FunId, so the key has to be set
	// before it, as here.
	initialize();
	executePrivate();
	aP1_FunApeNom=this.AV8FunApeNom;
}

public string executeUdp( int aP0_FunId )
{
	execute(aP0_FunId, out aP1_FunApeNom);
	return AV8FunApeNom ;
}

public void executeSubmit( int aP0_FunId ,
                           out string aP1_FunApeNom )
{
	pgetfunapenom objpgetfunapenom;
	// The work runs on a fresh instance with its own context, given the caller's session, and is
	// queued on the thread pool; the out value is read from this instance at once, not from the
	// queued one.
	objpgetfunapenom = new pgetfunapenom();
	objpgetfunapenom.A81FunId = aP0_FunId;
	objpgetfunapenom.AV8FunApeNom = "" ;
	objpgetfunapenom.context.SetSubmitInitialConfig(context);
	objpgetfunapenom.initialize();
	ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetfunapenom);
	aP1_FunApeNom=this.AV8FunApeNom;
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
	   ((pgetfunapenom)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		GXUtil.SaveToEventLog("PlanCapacitacion", e);
		throw;
	}
}

private void executePrivate( )
{
	this.AV8FunApeNom = "" ;
	/* Using cursor P007R2 */
	pr_default.execute(0, new Object[] {A81FunId});
	// Rows are read while the cursor status is not 101, but the break keeps only the first one;
	// with no match the output stays "".
	while ( (pr_default.getStatus(0) != 101) )
	{
		A84FunApeNom = P007R2_A84FunApeNom[0];
		// Leading and trailing blanks are removed, e.g. "  ABC  " becomes "ABC".
		AV8FunApeNom = StringUtil.Trim( A84FunApeNom);
		/* Exit For each command. Update data (if necessary), close cursors & exit. */
		if (true) break;
	}
	pr_default.close(0);
	cleanup();
}

public override void cleanup( )
{
   CloseOpenCursors();
   // Only a context this instance made is closed, and closing rolls back writes not yet committed.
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
	AV8FunApeNom = "" ;
	scmdbuf = "" ;
	P007R2_A81FunId = new int[1] ;
	P007R2_A84FunApeNom = new string[] {""} ;
	A84FunApeNom = "" ;
	pr_default = new DataStoreProvider(context, new pgetfunapenom__default(),
		new Object[][] {
		new Object[] {
		P007R2_A81FunId, P007R2_A84FunApeNom
		}
	}
	);
	context.Gx_err = 0;
}

private int A81FunId ;
private String AV8FunApeNom ;
private String scmdbuf ;
private String A84FunApeNom ;
private IDataStoreProvider pr_default ;
private int[] P007R2_A81FunId ;
private String[] P007R2_A84FunApeNom ;
private String aP1_FunApeNom ;
private IGxDataStore dsTELLAVIO_MASTER;
private IGxDataStore dsMaster;
private IGxDataStore dsDefault;
}

public class pgetfunapenom__default : DataStoreHelperBase, IDataStoreHelper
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
	// The definitions are static, so they are built on first use and then shared by all instances.
	if ( def == null )
	 {
	 def= new CursorDef[] {
	new CursorDef("P007R2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@FunId",GXType.Int32,9,0)}, 1, GxCacheFrequency.OFF, false, true )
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
			((int[]) buf[0])[0] = rslt.getInt(1) ;
			((String[]) buf[1])[0] = rslt.getString(2, 35) ;
			return;
	}
}

}

}
