/*
 * Combines the whole part of a quantity with its fractional part multiplied by a factor, and
 * rounds the result to two decimals. A zero factor passes the quantity through unchanged. The
 * inputs and the result travel through ref parameters: they are copied into fields before
 * executePrivate runs and copied back out afterwards.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcantfraccion : GXProcedure
	{
		public pcantfraccion( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		public pcantfraccion( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref decimal aP0_cantEnt ,
                           ref decimal aP1_ConFracc ,
                           ref decimal aP2_cantSal )
		{
			this.AV8cantEnt = aP0_cantEnt;
			this.AV10ConFracc = aP1_ConFracc;
			this.AV9cantSal = aP2_cantSal;
			initialize();
			executePrivate();
			aP0_cantEnt=this.AV8cantEnt;
			aP1_ConFracc=this.AV10ConFracc;
			aP2_cantSal=this.AV9cantSal;
		}

		public decimal executeUdp( ref decimal aP0_cantEnt ,
                                 ref decimal aP1_ConFracc )
		{
			execute(ref aP0_cantEnt, ref aP1_ConFracc, ref aP2_cantSal);
			return AV9cantSal ;
		}

		public void executeSubmit( ref decimal aP0_cantEnt ,
                                 ref decimal aP1_ConFracc ,
                                 ref decimal aP2_cantSal )
		{
			pcantfraccion objpcantfraccion;
			objpcantfraccion = new pcantfraccion();
			objpcantfraccion.AV8cantEnt = aP0_cantEnt;
			objpcantfraccion.AV10ConFracc = aP1_ConFracc;
			objpcantfraccion.AV9cantSal = aP2_cantSal;
			objpcantfraccion.context.SetSubmitInitialConfig(context);
			objpcantfraccion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcantfraccion);
			aP0_cantEnt=this.AV8cantEnt;
			aP1_ConFracc=this.AV10ConFracc;
			aP2_cantSal=this.AV9cantSal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcantfraccion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e );
				throw ;
			}
		}

		void executePrivate( )
		{
			// With a zero factor the formula would reduce the quantity to its whole part. That
			// case is handled separately instead, and the input is copied unrounded.
			if ( Convert.ToDecimal(0) == AV10ConFracc )
			{
				AV9cantSal = AV8cantEnt ;
			}
			else
			{
				// The (long) cast truncates toward zero, so the whole part keeps the sign. For 2.5
				// with factor 12 the result is 2 + 0.5*12 = 8.00, and for -1.5 it is -1 +
				// (-0.5)*12 = -7.00. A quantity outside the long range makes the decimal-to-long
				// cast throw OverflowException.
				AV9cantSal = NumberUtil.Round( NumberUtil.Int( (long)(AV8cantEnt)) + (AV8cantEnt-NumberUtil.Int( (long)(AV8cantEnt)))*AV10ConFracc, 2) ;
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

		private decimal AV8cantEnt ;
		private decimal AV10ConFracc ;
		private decimal AV9cantSal ;
		private decimal aP0_cantEnt ;
		private decimal aP1_ConFracc ;
		private decimal aP2_cantSal ;
	}
}
