/*
 * Rounds importe to a whole multiple of base, with redondeo choosing the rule, and returns it in
 * importeRed. execute and executeUdp run executePrivate on the calling thread, while executeSubmit
 * queues it on a thread-pool thread. A zero base returns importe unchanged.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class predond : GXProcedure
{
	public predond( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("GenteagCarmine");
	}

	public predond( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( ref decimal aP0_importe ,
			     ref decimal aP1_base ,
			     ref short aP2_redondeo ,
			     ref decimal aP3_importeRed )
	{
		this.AV8importe = aP0_importe;
		this.AV10base = aP1_base;
		this.AV11redondeo = aP2_redondeo;
		this.AV9importeRed = aP3_importeRed;
		initialize();
		executePrivate();
		aP0_importe=this.AV8importe;
		aP1_base=this.AV10base;
		aP2_redondeo=this.AV11redondeo;
		aP3_importeRed=this.AV9importeRed;
	}

	/// <summary>
	/// Passes this instance's aP3_importeRed field as the fourth argument and returns the rounded
	/// value that execute leaves in AV9importeRed.
	/// </summary>
	public decimal executeUdp( ref decimal aP0_importe ,
				   ref decimal aP1_base ,
				   ref short aP2_redondeo )
	{
		execute(ref aP0_importe, ref aP1_base, ref aP2_redondeo, ref aP3_importeRed);
		return AV9importeRed ;
	}

	public void executeSubmit( ref decimal aP0_importe ,
				   ref decimal aP1_base ,
				   ref short aP2_redondeo ,
				   ref decimal aP3_importeRed )
	{
		predond objpredond;
		objpredond = new predond();
		objpredond.AV8importe = aP0_importe;
		objpredond.AV10base = aP1_base;
		objpredond.AV11redondeo = aP2_redondeo;
		objpredond.AV9importeRed = aP3_importeRed;
		objpredond.context.SetSubmitInitialConfig(context);
		objpredond.initialize();
		ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpredond);
		aP0_importe=this.AV8importe;
		aP1_base=this.AV10base;
		aP2_redondeo=this.AV11redondeo;
		aP3_importeRed=this.AV9importeRed;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((predond)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("PlanCapacitacion", e);
			throw;
		}
	}

	private void executePrivate( )
	{
		// A zero base would divide by zero, so importe passes through as the result.
		if ( AV10base != Convert.ToDecimal( 0 ) )
		{
			AV14cociente = (decimal)(AV8importe/(decimal)(AV10base));
			// Truncates the quotient toward zero, so 9.4 gives 9 and -9.4 gives -9.
			AV12entero = NumberUtil.Int( (long)(NumberUtil.Trunc( AV14cociente, 0)));
			AV13decimal = Math.Abs( (decimal)(AV14cociente-AV12entero));
			// A remainder under 0.0001 counts as exact, so a quotient like 9.00005 is not bumped
			// under mode 9.
			if ( AV13decimal < 0.0001m )
			{
				AV13decimal = 0;
			}
			// && binds tighter than ||: mode 5 bumps when the remainder is at least 0.5, mode 9 on
			// any remainder, and other modes keep the truncated count. Example: importe 47 and
			// base 5 give 9.4; mode 5 keeps 9 (45) and mode 9 moves to 10 (50).
			if ( ( AV11redondeo == 5 ) && ( AV13decimal >= .5m ) || ( AV11redondeo == 9 ) && ( AV13decimal != Convert.ToDecimal( 0 ) ) )
			{
				// The bump moves away from zero, so under mode 9 importe -47 with base 5 goes from
				// -9 to -10, giving -50.
				if ( AV8importe >= Convert.ToDecimal( 0 ) )
				{
					AV12entero = (long)(AV12entero+1);
				}
				else
				{
					AV12entero = (long)(AV12entero-1);
				}
			}
			// The multiple is rounded to two decimals.
			AV9importeRed = (decimal)(NumberUtil.Round( AV10base*AV12entero, 2));
		}
		else
		{
			AV9importeRed = AV8importe;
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
		context.Gx_err = 0;
	}

	private short AV11redondeo ;
	private long AV12entero ;
	private decimal AV8importe ;
	private decimal AV10base ;
	private decimal AV9importeRed ;
	private decimal AV14cociente ;
	private decimal AV13decimal ;
	private decimal aP0_importe ;
	private decimal aP1_base ;
	private short aP2_redondeo ;
	private decimal aP3_importeRed ;
}

}
