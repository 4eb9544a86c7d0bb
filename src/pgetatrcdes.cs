/*
 * Fetches the AtrCDes text stored in FunAtrCo for one pair of FunAId and AtrCCod, and returns an
 * empty string when no row matches. Each entry point copies the two keys into fields and calls
 * initialize, which binds four one-element buffers to the single cursor. executePrivate then opens
 * the cursor, copies the first row's description into the result and finishes with cleanup. The id
 * is not checked for 0, and the text is returned as read, without trimming.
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
public class pgetatrcdes : GeneXus.Procedure.GXProcedure {
/// <summary>
/// Standalone use: it creates and owns its context, so cleanup closes its connections.
/// </summary>
public pgetatrcdes( )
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
/// Uses the caller's context and leaves its connections open in cleanup.
/// </summary>
public pgetatrcdes( IGxContext context )
{
	this.context = context;
	IsMain = false;
	dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
	dsMaster = context.GetDataStore("Master");
	dsDefault = context.GetDataStore("Default");
}

public void execute( short aP0_FunAId ,
                     string aP1_AtrCCod ,
                     out string aP2_Descripcion )
{
	this.A1205FunAId = aP0_FunAId;
	this.A1293AtrCCod = aP1_AtrCCod;
	this.AV8Descripcion = "" ;
	initialize();
	executePrivate();
	aP2_Descripcion=this.AV8Descripcion;
}

public string executeUdp( short aP0_FunAId ,
                          string aP1_AtrCCod )
{
	// The out slot is the aP2_Descripcion field. The return value is read from AV8Descripcion,
	// which execute copied into that slot.
	execute(aP0_FunAId, aP1_AtrCCod, out aP2_Descripcion);
	return AV8Descripcion ;
}

public void executeSubmit( short aP0_FunAId ,
                           string aP1_AtrCCod ,
                           out string aP2_Descripcion )
{
	pgetatrcdes objpgetatrcdes;
	objpgetatrcdes = new pgetatrcdes();
	objpgetatrcdes.A1205FunAId = aP0_FunAId;
	objpgetatrcdes.A1293AtrCCod = aP1_AtrCCod;
	objpgetatrcdes.AV8Descripcion = "" ;
	objpgetatrcdes.context.SetSubmitInitialConfig(context);
	objpgetatrcdes.initialize();
	// The worker runs executePrivate on the new instance's fields, so this instance's fields are
	// not touched by the query.
	ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetatrcdes);
	aP2_Descripcion=this.AV8Descripcion;
}

private void executePrivateCatch( object stateInfo )
{
	try
	{
	   ((pgetatrcdes)stateInfo).executePrivate();
	}
	catch ( Exception e )
	{
		GXUtil.SaveToEventLog("PlanCapacitacion", e);
		throw;
	}
}

private void executePrivate( )
{
	// The reset makes a lookup with no matching row yield an empty string.
	this.AV8Descripcion = "" ;
	/* Using cursor P008M2 */
	pr_default.execute(0, new Object[] {A1205FunAId, A1293AtrCCod});
	// When a row exists, the loop body runs once: the break keeps only the first row in key order.
	while ( (pr_default.getStatus(0) != 101) )
	{
		A1294AtrCDes = P008M2_A1294AtrCDes[0];
		n1294AtrCDes = P008M2_n1294AtrCDes[0];
		AV8Descripcion = A1294AtrCDes;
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
	AV8Descripcion = "" ;
	scmdbuf = "" ;
	P008M2_A1205FunAId = new short[1] ;
	P008M2_A1293AtrCCod = new string[] {""} ;
	P008M2_A1294AtrCDes = new string[] {""} ;
	P008M2_n1294AtrCDes = new bool[] {false} ;
	A1294AtrCDes = "" ;
	// The four buffers map to getResults indexes 0 to 3, and the last one holds the null flag of
	// the description column.
	pr_default = new DataStoreProvider(context, new pgetatrcdes__default(),
		new Object[][] {
		new Object[] {
		P008M2_A1205FunAId, P008M2_A1293AtrCCod, P008M2_A1294AtrCDes, P008M2_n1294AtrCDes
		}
	}
	);
	context.Gx_err = 0;
}

private short A1205FunAId ;
private String A1293AtrCCod ;
private String AV8Descripcion ;
private String scmdbuf ;
private String A1294AtrCDes ;
private bool n1294AtrCDes ;
private IDataStoreProvider pr_default ;
private short[] P008M2_A1205FunAId ;
private String[] P008M2_A1293AtrCCod ;
private String[] P008M2_A1294AtrCDes ;
private bool[] P008M2_n1294AtrCDes ;
private String aP2_Descripcion ;
private IGxDataStore dsTELLAVIO_MASTER;
private IGxDataStore dsMaster;
private IGxDataStore dsDefault;
}
public class pgetatrcdes__default : DataStoreHelperBase, IDataStoreHelper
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
	if ( def == null )
	 {
	 // AtrCCod is bound as a 200-character Char, the same length getResults uses to read it back.
	 def= new CursorDef[] {
	new CursorDef("P008M2", "SELECT [FunAId], [AtrCCod], [AtrCDes] FROM [FunAtrCo] WITH (NOLOCK) WHERE [FunAId] = @FunAId and [AtrCCod] = @AtrCCod ORDER BY [FunAId], [AtrCCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@FunAId",GXType.Int16,4,0) ,new ParDef("@AtrCCod",GXType.Char,200,0)}, 1, GxCacheFrequency.OFF, false, true )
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
			((short[]) buf[0])[0] = rslt.getShort(1) ;
			((String[]) buf[1])[0] = rslt.getString(2, 200) ;
			((String[]) buf[2])[0] = rslt.getString(3, 50) ;
			((bool[]) buf[3])[0] = rslt.wasNull(3);
			return;
	}
}

}

}
