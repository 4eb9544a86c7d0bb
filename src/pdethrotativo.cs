/*
 * Moves HMHIng1 to a rounded form of MarHIng1 and shifts HMHSal1 by the same amount. It shifts
 * HMHIng2 and HMHSal2 as well when both are set. execute copies the arguments into fields, runs
 * executePrivate and copies the four times back. executePrivate gets a rounding base from
 * pcantdecimal and the rounded value from predond, both on this procedure's context. When the
 * adjustment argument is zero nothing is computed and the times come back as passed in.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pdethrotativo : GXProcedure
{
	public pdethrotativo( )
	{
		// The parameterless constructor owns a new context, so IsMain is true and cleanup closes
		// that context's connections.
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("GenteagCarmine");
	}

	public pdethrotativo( IGxContext context )
	{
		// With a caller's context, IsMain is false and cleanup leaves the caller's connections
		// open.
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// The first four arguments are in-out and the last three are only read; initialize runs before
	/// executePrivate to reset Gx_err.
	/// </summary>
	public void execute( ref decimal aP0_HMHIng1 ,
			     ref decimal aP1_HMHSal1 ,
			     ref decimal aP2_HMHIng2 ,
			     ref decimal aP3_HMHSal2 ,
			     decimal aP4_MarHIng1 ,
			     decimal aP5_HMHRAjuste ,
			     short aP6_HMHRRedondeo )
	{
		this.AV8HMHIng1 = aP0_HMHIng1;
		this.AV9HMHSal1 = aP1_HMHSal1;
		this.AV10HMHIng2 = aP2_HMHIng2;
		this.AV11HMHSal2 = aP3_HMHSal2;
		this.AV12MarHIng1 = aP4_MarHIng1;
		this.AV13HMHRAjuste = aP5_HMHRAjuste;
		this.AV14HMHRRedondeo = aP6_HMHRRedondeo;
		initialize();
		executePrivate();
		aP0_HMHIng1=this.AV8HMHIng1;
		aP1_HMHSal1=this.AV9HMHSal1;
		aP2_HMHIng2=this.AV10HMHIng2;
		aP3_HMHSal2=this.AV11HMHSal2;
	}

	/// <summary>
	/// Runs the work on a thread-pool thread against a new instance whose context takes this one's
	/// submit settings; the ref arguments are written back from this instance's fields right after
	/// queuing, not from the queued run.
	/// </summary>
	public void executeSubmit( ref decimal aP0_HMHIng1 ,
				   ref decimal aP1_HMHSal1 ,
				   ref decimal aP2_HMHIng2 ,
				   ref decimal aP3_HMHSal2 ,
				   decimal aP4_MarHIng1 ,
				   decimal aP5_HMHRAjuste ,
				   short aP6_HMHRRedondeo )
	{
		pdethrotativo objpdethrotativo;
		objpdethrotativo = new pdethrotativo();
		objpdethrotativo.AV8HMHIng1 = aP0_HMHIng1;
		objpdethrotativo.AV9HMHSal1 = aP1_HMHSal1;
		objpdethrotativo.AV10HMHIng2 = aP2_HMHIng2;
		objpdethrotativo.AV11HMHSal2 = aP3_HMHSal2;
		objpdethrotativo.AV12MarHIng1 = aP4_MarHIng1;
		objpdethrotativo.AV13HMHRAjuste = aP5_HMHRAjuste;
		objpdethrotativo.AV14HMHRRedondeo = aP6_HMHRRedondeo;
		objpdethrotativo.context.SetSubmitInitialConfig(context);
		objpdethrotativo.initialize();
		ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpdethrotativo);
		aP0_HMHIng1=this.AV8HMHIng1;
		aP1_HMHSal1=this.AV9HMHSal1;
		aP2_HMHIng2=this.AV10HMHIng2;
		aP3_HMHSal2=this.AV11HMHSal2;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pdethrotativo)stateInfo).executePrivate();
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
		// A zero adjustment skips all work, so the in-out times return unchanged.
		if ( AV13HMHRAjuste != Convert.ToDecimal( 0 ) )
		{
			GXt_decimal1 = AV16HMHRAjusteDec;
			GXt_decimal2 = 0.60m;
			// pcantdecimal, given the adjustment and 0.60, yields the base that predond rounds to
			// a multiple of.
			new pcantdecimal(context ).execute( ref  AV13HMHRAjuste, ref  GXt_decimal2, ref  GXt_decimal1) ;
			AV16HMHRAjusteDec = GXt_decimal1;
			// Adding 24 keeps the value handed to predond non-negative while MarHIng1 is less than
			// 24 below HMHIng1, so predond's bump moves it upward; the 24 is taken off again after
			// rounding.
			AV15MarHIng1Aux = (decimal)(AV12MarHIng1+24-AV8HMHIng1);
			GXt_decimal2 = AV15MarHIng1Aux;
			new predond(context ).execute( ref  AV15MarHIng1Aux, ref  AV16HMHRAjusteDec, ref  AV14HMHRRedondeo, ref  GXt_decimal2) ;
			// Example with a base of 0.5 and redondeo 5: HMHIng1 8 and MarHIng1 8.3 give 24.3,
			// predond returns 24.5, so AV15MarHIng1Aux becomes 8.5 and the times below move by
			// 0.5.
			AV15MarHIng1Aux = GXt_decimal2-24+AV8HMHIng1;
			AV9HMHSal1 = (decimal)(AV9HMHSal1+(AV15MarHIng1Aux-AV8HMHIng1));
			// The second pair moves only when both of its values are non-zero, so an unused pair
			// stays at zero.
			if ( (AV10HMHIng2!=Convert.ToDecimal(0)) && (AV11HMHSal2!=Convert.ToDecimal(0)) )
			{
				AV10HMHIng2 = (decimal)(AV10HMHIng2+(AV15MarHIng1Aux-AV8HMHIng1));
				AV11HMHSal2 = (decimal)(AV11HMHSal2+(AV15MarHIng1Aux-AV8HMHIng1));
			}
			// HMHIng1 is overwritten last because each shift above is measured from its old value.
			AV8HMHIng1 = AV15MarHIng1Aux;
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

	private short AV14HMHRRedondeo ;
	private decimal AV8HMHIng1 ;
	private decimal AV9HMHSal1 ;
	private decimal AV10HMHIng2 ;
	private decimal AV11HMHSal2 ;
	private decimal AV12MarHIng1 ;
	private decimal AV13HMHRAjuste ;
	private decimal AV16HMHRAjusteDec ;
	private decimal GXt_decimal1 ;
	private decimal AV15MarHIng1Aux ;
	private decimal GXt_decimal2 ;
	private decimal aP0_HMHIng1 ;
	private decimal aP1_HMHSal1 ;
	private decimal aP2_HMHIng2 ;
	private decimal aP3_HMHSal2 ;
}

}
