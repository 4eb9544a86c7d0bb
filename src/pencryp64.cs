/*
 * Returns an encrypted form of a text. execute copies the input into AV8Texto and resets state in
 * initialize. executePrivate then passes the text and the configuration value stored under
 * Encrypt64Key to the inherited Encrypt64, and keeps the result in AV9textoEnc before cleanup.
 * executeUdp wraps execute as a function, and executeSubmit queues the same work on a thread-pool
 * thread against a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pencryp64 : GXProcedure {
		/// <summary>
		/// Standalone construction owns a new context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pencryp64( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
				IsMain = true;
				context.SetDefaultTheme("GenteagCarmine");
		}

		/// <summary>
		/// Nested construction shares the caller's context, and IsMain false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public pencryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Texto ,
                           out string aP1_textoEnc )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		public string executeUdp( string aP0_Texto )
		{
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc ;
		}

		public void executeSubmit( string aP0_Texto ,
                                 out string aP1_textoEnc )
		{
			pencryp64 objpencryp64;
			objpencryp64 = new pencryp64();
			objpencryp64.AV8Texto = aP0_Texto;
			objpencryp64.AV9textoEnc = "" ;
			objpencryp64.context.SetSubmitInitialConfig(context);
			objpencryp64.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpencryp64);
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				 throw;
			}
		}

		void executePrivate( )
		{
			AV9textoEnc = this.Encrypt64( AV8Texto, Config.Get("Encrypt64Key"));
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
			AV9textoEnc = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
	}

}
