/*
 * Stores a numeric value in the Parametr row keyed by table, parameter and index. It updates the
 * row when one exists and inserts it otherwise. initialize builds pr_default over the two cursors
 * in ppargn40__default, and executePrivate runs the update, then the insert only if no row was
 * touched. cleanup commits the data stores before closing connections. Gx_err and Gx_emsg report
 * whether the insert failed.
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
public class ppargn40 : GXProcedure
{
	public ppargn40( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		// Data stores are looked up by name; only dsDefault is used below, to mark the Parametr
		// cache as changed.
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("GenteagCarmine");
	}

	public ppargn40( IGxContext context )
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
			     ref short aP3_ParValNum )
	{
		this.A309ParTabla = aP0_ParTabla;
		this.A310ParParamet = aP1_ParParamet;
		this.A311ParIndice = aP2_ParIndice;
		this.AV8ParValNum = aP3_ParValNum;
		initialize();
		executePrivate();
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValNum=this.AV8ParValNum;
	}

	/// <summary>
	/// Passes this instance's aP3_ParValNum field as the value to store and returns AV8ParValNum
	/// once execute has copied it back.
	/// </summary>
	public short executeUdp( ref string aP0_ParTabla ,
				 ref string aP1_ParParamet ,
				 ref short aP2_ParIndice )
	{
		execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum);
		return AV8ParValNum ;
	}

	/// <summary>
	/// Queues executePrivate for a new instance on a thread-pool thread; the ref arguments are then
	/// assigned from this instance's fields.
	/// </summary>
	public void executeSubmit( ref string aP0_ParTabla ,
				   ref string aP1_ParParamet ,
				   ref short aP2_ParIndice ,
				   ref short aP3_ParValNum )
	{
		ppargn40 objppargn40;
		objppargn40 = new ppargn40();
		objppargn40.A309ParTabla = aP0_ParTabla;
		objppargn40.A310ParParamet = aP1_ParParamet;
		objppargn40.A311ParIndice = aP2_ParIndice;
		objppargn40.AV8ParValNum = aP3_ParValNum;
		objppargn40.context.SetSubmitInitialConfig(context);
		objppargn40.initialize();
		ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objppargn40);
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValNum=this.AV8ParValNum;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((ppargn40)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw;
		}
	}

	private void executePrivate( )
	{
		// AV11GXLvl3 records whether the update found a row; it starts at 0 so the insert branch
		// runs unless the update succeeds.
		AV11GXLvl3 = 0;
		/* Using cursor P000H2 */
		pr_default.execute(0, new Object[] {(decimal)(AV8ParValNum), A309ParTabla, A310ParParamet, A311ParIndice});
		// Status 101 means the update touched no row, so any other status counts as found.
		if ( (pr_default.getStatus(0) != 101) )
		{
			AV11GXLvl3 = 1;
		}
		pr_default.close(0);
		// Marks Parametr as changed in the smart cache so cached reads of that table are not
		// served stale.
		dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
		if ( AV11GXLvl3 == 0 )
		{
			// The short value widens to the Number(18,5) column without loss.
			A15ParValorNu = (decimal)(AV8ParValNum);
			/* Using cursor P000H3 */
			pr_default.execute(1, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, A15ParValorNu});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
			// Status 1 from the insert is treated as a failed write: Gx_err becomes 1 and Gx_emsg
			// takes the GXM_noupdate message text.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}
		cleanup();
	}

	public override void cleanup( )
	{
		// Commits before the connections close, whether or not IsMain is set.
		context.CommitDataStores( "ppargn40",pr_default);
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
		Gx_emsg = "";
		// Both result buffers are empty because neither statement returns rows.
		pr_default = new DataStoreProvider(context, new ppargn40__default(),
			new Object[][] {new Object[] {
				}
				,new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private short A311ParIndice ;
	private short AV8ParValNum ;
	private short AV11GXLvl3 ;
	private int GX_INS64 ;
	private decimal A15ParValorNu ;
	private string A309ParTabla ;
	private string A310ParParamet ;
	private string Gx_emsg ;
	private IDataStoreProvider pr_default ;
	private IGxDataStore dsTELLAVIO_MASTER;
	private IGxDataStore dsMaster;
	private IGxDataStore dsDefault;
	private string aP0_ParTabla ;
	private string aP1_ParParamet ;
	private short aP2_ParIndice ;
	private short aP3_ParValNum ;
}

/// <summary>
/// Supplies the statements for ppargn40; cursor index 0 is the update and 1 the insert, matching
/// the indexes used with pr_default.
/// </summary>
public class ppargn40__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new UpdateCursor(def[0])
		,new UpdateCursor(def[1])
		};
	}

	/// <summary>
	/// def is static, so the definitions are built on the first getCursors call and shared by every
	/// instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
		 Object[] prmP000H2;
		 prmP000H2 = new Object[] {
		new ParDef("@ParValorNu",GXType.Number,18,5) ,
		new ParDef("@ParTabla",GXType.Char,10,0) ,
		new ParDef("@ParParamet",GXType.Char,10,0) ,
		new ParDef("@ParIndice",GXType.Int16,3,0)
		};
		 Object[] prmP000H3;
		 prmP000H3 = new Object[] {
		new ParDef("@ParTabla",GXType.Char,10,0) ,
		new ParDef("@ParParamet",GXType.Char,10,0) ,
		new ParDef("@ParIndice",GXType.Int16,3,0) ,
		new ParDef("@ParValorNu",GXType.Number,18,5)
		};
		def= new CursorDef[] {
			new CursorDef("P000H2", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000H2)
			,new CursorDef("P000H3", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNu], [ParValorCa], [ParValorFe], [ParBinario]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNu, '', convert( DATETIME, '17530101', 112 ), CONVERT(varbinary(1), ''))", GxErrorMask.GX_NOMASK,prmP000H3)
		};
		}
	}

	/// <summary>
	/// Neither cursor yields rows, so nothing is copied into buf.
	/// </summary>
	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				return;
			case 1 :
				return;
		}
	}

}

}
