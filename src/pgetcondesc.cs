/*
 * Looks up the description of a concept by id. executePrivate clears AV9ConDesc, runs cursor 0
 * against the Concept table with AV8ConId, and copies ConDesc from the first returned row. With no
 * matching row the result stays empty. The value passed in through the ref parameter never reaches
 * the output, because it is cleared first. pgetcondesc__default supplies the SQL and fills the
 * one-element P00372 arrays that initialize registers, so initialize must precede executePrivate.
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
	public class pgetcondesc : GXProcedure {
		public pgetcondesc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
				IsMain = true;
				context.SetDefaultTheme("GenteagCarmine");
		}

		public pgetcondesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_ConId ,
                           ref string aP1_ConDesc )
		{
			this.AV8ConId = aP0_ConId;
			this.AV9ConDesc = aP1_ConDesc;
			initialize();
			executePrivate();
			aP1_ConDesc=this.AV9ConDesc;
		}

		public string executeUdp( short aP0_ConId )
		{
			// The field aP1_ConDesc serves only as the ref argument here; the returned value is
			// read from AV9ConDesc.
			execute(aP0_ConId, ref aP1_ConDesc);
			return AV9ConDesc ;
		}

		public void executeSubmit( short aP0_ConId ,
                                 ref string aP1_ConDesc )
		{
			pgetcondesc objpgetcondesc;
			objpgetcondesc = new pgetcondesc();
			objpgetcondesc.AV8ConId = aP0_ConId;
			objpgetcondesc.AV9ConDesc = aP1_ConDesc;
			objpgetcondesc.context.SetSubmitInitialConfig(context);
			objpgetcondesc.initialize();
			// Work runs on a pool thread against the new instance, while the output assigned below
			// is read from this instance.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpgetcondesc);
			aP1_ConDesc=this.AV9ConDesc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetcondesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				 throw;
			}
		}

		void executePrivate( )
		{
			AV9ConDesc = "" ;
			/* Using cursor P00372 */
			pr_default.execute(0, new Object[] {AV8ConId});
			// The break ends the loop after the first row, so one description is taken even if
			// several rows were returned.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28ConId = P00372_A28ConId[0] ;
				A29ConDesc = P00372_A29ConDesc[0] ;
				// n29ConDesc records whether the column was NULL; AV9ConDesc takes A29ConDesc
				// either way.
				n29ConDesc = P00372_n29ConDesc[0] ;
				AV9ConDesc = A29ConDesc;
				/* Exiting from a For First loop. */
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
			scmdbuf = "";
			P00372_A28ConId = new short[1] ;
			P00372_A29ConDesc = new string[] {""} ;
			P00372_n29ConDesc = new bool[] {false} ;
			A29ConDesc = "";
			// Cursor 0's buffer lists id, description and null flag, matching the slot order in
			// getResults.
			pr_default = new DataStoreProvider(context, new pgetcondesc__default(),
				new Object[][] {
				new Object[] {
				P00372_A28ConId, P00372_A29ConDesc, P00372_n29ConDesc
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8ConId ;
		private short A28ConId ;
		private string AV9ConDesc ;
		private string scmdbuf ;
		private string A29ConDesc ;
		private bool n29ConDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP1_ConDesc ;
		private IDataStoreProvider pr_default ;
		private short[] P00372_A28ConId ;
		private string[] P00372_A29ConDesc ;
		private bool[] P00372_n29ConDesc ;
	}

	public class pgetcondesc__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once and then shared through the static field by every instance.
			if ( def == null )
			{
			 Object[] prmP00372;
			 // The id is bound as a 16-bit integer, matching the short type of AV8ConId.
			 prmP00372 = new Object[] {
			new ParDef("@AV8ConId",GXType.Int16,4,0)
			};
			def= new CursorDef[] {
					new CursorDef("P00372", "SELECT [ConId], [ConDesc] FROM [Concept] WITH (NOLOCK) WHERE [ConId] = @AV8ConId ORDER BY [ConId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00372, 1,GxCacheFrequency.OFF,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
					{
						// The description is read with length 24, and wasNull checks column 2, the
						// one just read, to fill the null flag slot.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 24);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

	}

}
