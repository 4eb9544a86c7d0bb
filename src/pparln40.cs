/*
 * Reads the numeric ParValorNu from the Parametr row keyed by table, parameter and index and
 * returns it as a short. initialize builds pr_default with one-element buffers for cursor 0.
 * executePrivate copies the first matching row's value into AV8ParValNum4, and execute returns it
 * through the fourth ref argument. With no matching row, that argument returns unchanged.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pparln40 : GXProcedure
{
	public pparln40( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("GenteagCarmine");
	}

	public pparln40( IGxContext context )
	{
		this.context = context;
		// With a caller's context, IsMain is false and cleanup leaves the caller's connections
		// open.
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( ref string aP0_ParTabla ,
			     ref string aP1_ParParamet ,
			     ref short aP2_ParIndice ,
			     ref short aP3_ParValNum4 )
	{
		this.A309ParTabla = aP0_ParTabla;
		this.A310ParParamet = aP1_ParParamet;
		this.A311ParIndice = aP2_ParIndice;
		this.AV8ParValNum4 = aP3_ParValNum4;
		initialize();
		executePrivate();
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValNum4=this.AV8ParValNum4;
	}

	/// <summary>
	/// Uses this instance's aP3_ParValNum4 field as the fourth argument; it holds 0 unless set, so
	/// 0 is returned when no row matches.
	/// </summary>
	public short executeUdp( ref string aP0_ParTabla ,
				 ref string aP1_ParParamet ,
				 ref short aP2_ParIndice )
	{
		execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
		return AV8ParValNum4 ;
	}

	/// <summary>
	/// Queues executePrivate for a new instance on a thread-pool thread; the ref arguments are
	/// assigned from this instance's fields.
	/// </summary>
	public void executeSubmit( ref string aP0_ParTabla ,
				   ref string aP1_ParParamet ,
				   ref short aP2_ParIndice ,
				   ref short aP3_ParValNum4 )
	{
		pparln40 objpparln40;
		objpparln40 = new pparln40();
		objpparln40.A309ParTabla = aP0_ParTabla;
		objpparln40.A310ParParamet = aP1_ParParamet;
		objpparln40.A311ParIndice = aP2_ParIndice;
		objpparln40.AV8ParValNum4 = aP3_ParValNum4;
		objpparln40.context.SetSubmitInitialConfig(context);
		objpparln40.initialize();
		ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpparln40);
		aP0_ParTabla=this.A309ParTabla;
		aP1_ParParamet=this.A310ParParamet;
		aP2_ParIndice=this.A311ParIndice;
		aP3_ParValNum4=this.AV8ParValNum4;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pparln40)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw;
		}
	}

	private void executePrivate( )
	{
		/* Using cursor P000N2 */
		pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
		// Only the first row is used; the break ends the loop after one pass.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A15ParValorNu = P000N2_A15ParValorNu[0];
			// The decimal-to-short cast drops the fraction toward zero, so 12.75 becomes 12 and
			// -3.9 becomes -3; a value outside the short range throws OverflowException.
			AV8ParValNum4 = (short)(A15ParValorNu);
			/* Exit For each command */
			if (true) break;
		}
		// Closed on both the found and not-found paths before cleanup.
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
		P000N2_A309ParTabla = new string[] {""} ;
		P000N2_A310ParParamet = new string[] {""} ;
		P000N2_A311ParIndice = new short[1] ;
		// The buffers go to the provider in the order the cursor's result columns fill them.
		P000N2_A15ParValorNu = new decimal[1] ;
		pr_default = new DataStoreProvider(context, new pparln40__default(),
			new Object[][] {new Object[] {
					P000N2_A309ParTabla, P000N2_A310ParParamet, P000N2_A311ParIndice, P000N2_A15ParValorNu
				}
			}
		);
		context.Gx_err = 0;
	}

	private short A311ParIndice ;
	private short AV8ParValNum4 ;
	private decimal A15ParValorNu ;
	private string A309ParTabla ;
	private string A310ParParamet ;
	private string scmdbuf ;
	private IDataStoreProvider pr_default ;
	private string[] P000N2_A309ParTabla ;
	private string[] P000N2_A310ParParamet ;
	private short[] P000N2_A311ParIndice ;
	private decimal[] P000N2_A15ParValorNu ;
	private IGxDataStore dsTELLAVIO_MASTER;
	private IGxDataStore dsMaster;
	private IGxDataStore dsDefault;
	private string aP0_ParTabla ;
	private string aP1_ParParamet ;
	private short aP2_ParIndice ;
	private short aP3_ParValNum4 ;
}

}
