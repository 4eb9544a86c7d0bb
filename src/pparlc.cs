/*
 * Looks up one value in the Parametr table by the key of table, parameter and index, and returns
 * it in the fourth ref parameter. execute copies the key into fields, and initialize builds the
 * DataStoreProvider over the pparlc__default helper with result buffers. executePrivate then opens
 * the single cursor and reads the first matching row, and the values are copied back to the
 * caller. pparlc__default supplies the SQL text, its parameter types and the mapping from result
 * columns into those buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pparlc : GXProcedure
	{
		public pparlc( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GenteagCarmine");
		}

		public pparlc( GeneXus.Application.IGxContext context )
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
                           ref string aP3_ParValorCa )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			// The incoming fourth parameter acts as the default. If no row matches, executePrivate
			// leaves it untouched and execute returns the caller's own value.
			this.AV8ParValorCa = aP3_ParValorCa;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorCa=this.AV8ParValorCa;
		}

		public string executeUdp( ref string aP0_ParTabla ,
                                   ref string aP1_ParParamet ,
                                   ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
			return AV8ParValorCa ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref string aP3_ParValorCa )
		{
			pparlc objpparlc;
			objpparlc = new pparlc();
			objpparlc.A309ParTabla = aP0_ParTabla;
			objpparlc.A310ParParamet = aP1_ParParamet;
			objpparlc.A311ParIndice = aP2_ParIndice;
			objpparlc.AV8ParValorCa = aP3_ParValorCa;
			objpparlc.context.SetSubmitInitialConfig(context);
			objpparlc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpparlc);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorCa=this.AV8ParValorCa;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparlc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion", e );
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000L2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A300ParValorCa = P000L2_A300ParValorCa[0];
				AV8ParValorCa = A300ParValorCa;
				 // The unconditional break keeps only the first fetched row, whose value
				 // getResults has placed in the buffer.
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
			P000L2_A309ParTabla = new string[] {""} ;
			P000L2_A310ParParamet = new string[] {""} ;
			P000L2_A311ParIndice = new short[1] ;
			P000L2_A300ParValorCa = new string[] {""} ;
			A300ParValorCa = "";
			// The order of buffer arrays here must match the buf indexes written in getResults: 0
			// table, 1 parameter, 2 index, 3 value. Swapping entries would put values in the wrong
			// arrays or make the casts there fail.
			pr_default = new DataStoreProvider(context, new pparlc__default(),
				new Object[][] {
				new Object[] {
				P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa
				}
			}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string AV8ParValorCa ;
		private string scmdbuf ;
		private string A300ParValorCa ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private string aP3_ParValorCa ;
		private IDataStoreProvider pr_default ;
		private string[] P000L2_A309ParTabla ;
		private string[] P000L2_A310ParParamet ;
		private short[] P000L2_A311ParIndice ;
		private string[] P000L2_A300ParValorCa ;
	}

	public class pparlc__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are kept in a static field, built on the first call and then shared
			// by every instance of the helper.
			if ( def == null )
			{
				Object[] prmP000L2 ;
				prmP000L2 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				// The WHERE clause matches the whole key. The ParDef entries size the bound values
				// as 10-character NChar for table and parameter and a 16-bit integer for the
				// index. NOLOCK lets the read see uncommitted rows.
				def = new CursorDef[] {
					 new CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based position. The value column is read with a length of
				// 100 and written into buf[3], which executePrivate reads through
				// P000L2_A300ParValorCa.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					break;
			}
		}

	}

}
