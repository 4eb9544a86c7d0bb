/*
 * Reads the date ParValorFe from the Parametr row keyed by table, parameter and index. initialize
 * wires pr_default to pparlf__default with one-element buffers that the cursor fills for each row.
 * executePrivate copies the first matching row's date into AV8ParValorFe, and execute returns it
 * through the fourth ref argument. When no row matches, that argument comes back with the value it
 * was passed.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pparlf : GXProcedure
{
	public pparlf( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("GenteagCarmine");
	}

	public pparlf( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( ref string aP0_ParTabla ,
			     ref string aP1_ParParamet ,
			     ref short aP2_ParIndice ,
			     ref DateTime aP3_ParValorFe )
	{
		this.A309ParTabla = aP0_ParTabla;
		this.A310ParParamet = aP1_ParParamet;
		this.A311ParIndice = aP2_ParIndice;
		this.AV8ParValorFe = aP3_ParValorFe;
		initialize();
		executePrivate();
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValorFe=this.AV8ParValorFe;
	}

	/// <summary>
	/// Passes this instance's aP3_ParValorFe field, which holds its default DateTime.MinValue
	/// unless set, so that is the result when no row matches.
	/// </summary>
	public DateTime executeUdp( ref string aP0_ParTabla ,
				    ref string aP1_ParParamet ,
				    ref short aP2_ParIndice )
	{
		execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorFe);
		return AV8ParValorFe ;
	}

	/// <summary>
	/// Queues executePrivate for a new instance on a thread-pool thread; the ref arguments are
	/// assigned from this instance's fields, not from that run.
	/// </summary>
	public void executeSubmit( ref string aP0_ParTabla ,
				   ref string aP1_ParParamet ,
				   ref short aP2_ParIndice ,
				   ref DateTime aP3_ParValorFe )
	{
		pparlf objpparlf;
		objpparlf = new pparlf();
		objpparlf.A309ParTabla = aP0_ParTabla;
		objpparlf.A310ParParamet = aP1_ParParamet;
		objpparlf.A311ParIndice = aP2_ParIndice;
		objpparlf.AV8ParValorFe = aP3_ParValorFe;
		objpparlf.context.SetSubmitInitialConfig(context);
		objpparlf.initialize();
		ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpparlf);
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValorFe=this.AV8ParValorFe;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pparlf)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// Logs the exception under a fixed source name and rethrows it on the worker thread.
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw;
		}
	}

	private void executePrivate( )
	{
		/* Using cursor P000M2 */
		pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
		// The loop body runs at most once: the unconditional break keeps only the first matching
		// row.
		while ( (pr_default.getStatus(0) != 101) )
		{
			// Slot 0 of P000M2_A14ParValorFe is the buffer that getResults fills for the current
			// row.
			A14ParValorFe = P000M2_A14ParValorFe[0];
			AV8ParValorFe = A14ParValorFe;
			/* Exit For each command */
			if (true) break;
		}
		// The cursor is closed on both the found and not-found paths before cleanup.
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
		scmdbuf = "";
		// These arrays become cursor 0's buffers, listed in the column order getResults writes
		// them, so they must exist before pr_default is built.
		P000M2_A309ParTabla = new string[] {""} ;
		P000M2_A310ParParamet = new string[] {""} ;
		P000M2_A311ParIndice = new short[1] ;
		P000M2_A14ParValorFe = new DateTime[] {DateTime.MinValue} ;
		A14ParValorFe = DateTime.MinValue;
		pr_default = new DataStoreProvider(context, new pparlf__default(),
			new Object[][] {new Object[] {
					P000M2_A309ParTabla, P000M2_A310ParParamet, P000M2_A311ParIndice, P000M2_A14ParValorFe
				}
			}
		);
		context.Gx_err = 0;
	}

	private short A311ParIndice ;
	private string A309ParTabla ;
	private string A310ParParamet ;
	private string scmdbuf ;
	private DateTime AV8ParValorFe ;
	private DateTime A14ParValorFe ;
	private IDataStoreProvider pr_default ;
	private string[] P000M2_A309ParTabla ;
	private string[] P000M2_A310ParParamet ;
	private short[] P000M2_A311ParIndice ;
	private DateTime[] P000M2_A14ParValorFe ;
	private IGxDataStore dsTELLAVIO_MASTER;
	private IGxDataStore dsMaster;
	private IGxDataStore dsDefault;
	private string aP0_ParTabla ;
	private string aP1_ParParamet ;
	private short aP2_ParIndice ;
	private DateTime aP3_ParValorFe ;
}

/// <summary>
/// Defines the single read cursor for pparlf and copies its columns into the caller's buffers.
/// </summary>
public class pparlf__default : DataStoreHelperBase, IDataStoreHelper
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
		 Object[] prmP000M2;
		 prmP000M2 = new Object[] {
		new ParDef("@ParTabla",GXType.Char,10,0) ,
		new ParDef("@ParParamet",GXType.Char,10,0) ,
		new ParDef("@ParIndice",GXType.Int16,3,0)
		};
		// The query reads WITH (NOLOCK), so it takes no shared locks and can see uncommitted
		// changes; result caching is off.
		def= new CursorDef[] {
			new CursorDef("P000M2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorFe] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2,1, GxCacheFrequency.OFF ,false,true )
		};
		}
	}

	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			// Columns are read by 1-based position into slot 0 of each buffer; the two key strings
			// are read at their declared width of 10.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 10) ;
				((string[]) buf[1])[0] = rslt.getString(2, 10) ;
				((short[]) buf[2])[0] = rslt.getShort(3) ;
				((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
				return;
		}
	}

}

}
