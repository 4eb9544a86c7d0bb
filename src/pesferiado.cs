/*
 * Reports whether a date is listed for a calendar id. executePrivate runs cursor 0 with
 * A100CalFerId and A103CalFerFch, and sets AV8EsFeriado to 1 when the query returns a row, leaving
 * it at 0 otherwise. The cursor comes from pesferiado__default, which holds the SQL against
 * CalFer1 and copies a fetched row into the one-element P002Y2 arrays that initialize hands to the
 * DataStoreProvider. initialize therefore has to run before executePrivate, as both execute and
 * executeSubmit do.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pesferiado : GXProcedure {
		public pesferiado( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
				IsMain = true;
				context.SetDefaultTheme("GenteagCarmine");
		}

		public pesferiado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_CalFerId ,
                           DateTime aP1_CalFerFch ,
                           out short aP2_EsFeriado )
		{
			this.A100CalFerId = aP0_CalFerId;
			this.A103CalFerFch = aP1_CalFerFch;
			this.AV8EsFeriado = 0 ;
			initialize();
			executePrivate();
			aP2_EsFeriado=this.AV8EsFeriado;
		}

		public short executeUdp( string aP0_CalFerId ,
                               DateTime aP1_CalFerFch )
		{
			execute(aP0_CalFerId, aP1_CalFerFch, out aP2_EsFeriado);
			return AV8EsFeriado ;
		}

		public void executeSubmit( string aP0_CalFerId ,
                                 DateTime aP1_CalFerFch ,
                                 out short aP2_EsFeriado )
		{
			pesferiado objpesferiado;
			objpesferiado = new pesferiado();
			objpesferiado.A100CalFerId = aP0_CalFerId;
			objpesferiado.A103CalFerFch = aP1_CalFerFch;
			objpesferiado.AV8EsFeriado = 0 ;
			objpesferiado.context.SetSubmitInitialConfig(context);
			objpesferiado.initialize();
			// The new instance, already holding its inputs and initialized, is the work item
			// state; executePrivateCatch casts it back and runs it on a pool thread.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpesferiado);
			aP2_EsFeriado=this.AV8EsFeriado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pesferiado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions are written to the event log and rethrown, so they still surface on
				// the pool thread.
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				 throw;
			}
		}

		void executePrivate( )
		{
			AV8EsFeriado = 0 ;
			/* Using cursor P002Y2 */
			pr_default.execute(0, new Object[] {A100CalFerId, A103CalFerFch});
			// The loop makes at most one pass because the break exits after the first row, so only
			// the existence of a match decides the result.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A104CalFchDesc = P002Y2_A104CalFchDesc[0] ;
				AV8EsFeriado = 1 ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 0 before cleanup releases it whether or not a row was found.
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
			P002Y2_A100CalFerId = new string[] {""} ;
			P002Y2_A103CalFerFch = new DateTime[] {DateTime.MinValue} ;
			P002Y2_A104CalFchDesc = new string[] {""} ;
			A104CalFchDesc = "";
			// Registers the three result arrays as the buffer for cursor 0; getResults writes id,
			// date and description into their first slots in that order.
			pr_default = new DataStoreProvider(context, new pesferiado__default(),
				new Object[][] {
				new Object[] {
				P002Y2_A100CalFerId, P002Y2_A103CalFerFch, P002Y2_A104CalFchDesc
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short aP2_EsFeriado ;
		private short AV8EsFeriado ;
		private string A100CalFerId ;
		private string scmdbuf ;
		private string A104CalFchDesc ;
		private DateTime A103CalFerFch ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P002Y2_A100CalFerId ;
		private DateTime[] P002Y2_A103CalFerFch ;
		private string[] P002Y2_A104CalFchDesc ;
	}

	public class pesferiado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
					new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static, so they are built on the first call and reused by every
			// later instance.
			if ( def == null )
			{
			 Object[] prmP002Y2;
			 prmP002Y2 = new Object[] {
			new ParDef("@CalFerId",GXType.NVarChar,1,0) ,
			new ParDef("@CalFerFch",GXType.Date,8,0)
			};
			// Parameters bind by name to a one-character NVarChar id and a date. WITH (NOLOCK)
			// reads without taking shared locks, and the WHERE clause limits rows to that exact id
			// and date.
			def= new CursorDef[] {
					new CursorDef("P002Y2", "SELECT [CalFerId], [CalFerFch], [CalFchDesc] FROM [CalFer1] WITH (NOLOCK) WHERE [CalFerId] = @CalFerId and [CalFerFch] = @CalFerFch ORDER BY [CalFerId], [CalFerFch] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002Y2, 1,GxCacheFrequency.OFF,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
					{
						// Column lengths follow the definition: 1 character for the id and 30 for
						// the description.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 1);
							((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
						return;
			}
		}

	}

}
