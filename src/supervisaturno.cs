/*
 * Answers "S" or "N" to whether the employee id taken from the global structure (gxTpr_Funid,
 * filled by get_sdtglobal) has a supervision row for the given GHId. With modo 1, the check looks
 * in Supervis by FunId and SaGHId. With any other modo, it looks in Supervi1 by SupFunId,
 * SupFunAId and SupA, so aP2_FunAId only matters in that branch. Only whether a matching row
 * exists counts, so each loop stops at the first row. The supervisaturno__default helper defines
 * both parameterized reads and writes fetched columns into the arrays that initialize registers
 * with the data-store provider.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class supervisaturno : GXProcedure
	{

		public supervisaturno( )
		{
			// This instance owns the new context, loads its data stores and looks up three named
			// stores; IsMain makes cleanup close the connections.
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
		}

		/// <summary>
		/// Shares the caller's context and its data stores; IsMain false leaves connection cleanup
		/// to the caller.
		/// </summary>
		public supervisaturno( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

      public void execute( string aP0_GHId ,
                           short aP1_modo ,
                           short aP2_FunAId ,
                           out string aP3_Supervisa )
      {
         this.AV8GHId = aP0_GHId;
         this.AV12modo = aP1_modo;
         this.AV11FunAId = aP2_FunAId;
         this.AV10Supervisa = "" ;
         // initialize must run before executePrivate because it creates the provider and the fetch
         // buffers the queries depend on.
         initialize();
         executePrivate();
         aP3_Supervisa=this.AV10Supervisa;
      }

      public string executeUdp( string aP0_GHId ,
                                short aP1_modo ,
                                short aP2_FunAId )
      {
         // The out value goes to the aP3_Supervisa field, and the function returns AV10Supervisa.
         execute(aP0_GHId, aP1_modo, aP2_FunAId, out aP3_Supervisa);
         return AV10Supervisa ;
      }

      public void executeSubmit( string aP0_GHId ,
                                 short aP1_modo ,
                                 short aP2_FunAId ,
                                 out string aP3_Supervisa )
      {
         supervisaturno objsupervisaturno;
         objsupervisaturno = new supervisaturno();
         objsupervisaturno.AV8GHId = aP0_GHId;
         objsupervisaturno.AV12modo = aP1_modo;
         objsupervisaturno.AV11FunAId = aP2_FunAId;
         objsupervisaturno.AV10Supervisa = "" ;
         // The queued instance gets its own context, seeded with this context's submit
         // configuration before initialize runs.
         objsupervisaturno.context.SetSubmitInitialConfig(context);
         objsupervisaturno.initialize();
         // The work runs on a pool thread, and this method returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objsupervisaturno);
         aP3_Supervisa=this.AV10Supervisa;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((supervisaturno)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            // Logs the failure and then rethrows it unchanged.
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts at "N", so every path leaves a defined answer.
         AV10Supervisa = "N";
         // The structure's gxTpr_Funid is the first query parameter in both branches.
         new get_sdtglobal(context ).execute( out  AV9SdtGlobal) ;
         // Only modo 1 takes the Supervis lookup; 0, 2 or any other value goes to Supervi1.
         if ( AV12modo == 1 )
         {
            AV15GXLvl10 = 0;
            /* Using cursor P002Z2 */
            pr_default.execute(0, new Object[] {AV9SdtGlobal.gxTpr_Funid, AV8GHId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1102SaGHId = P002Z2_A1102SaGHId[0];
               A81FunId = P002Z2_A81FunId[0];
               AV15GXLvl10 = 1;
               AV10Supervisa = "S";
               // The loop leaves after the first row, because one match is enough to answer "S".
               if (true) break;
            }
            // The cursor is closed on both the match and no-match paths before the flag is
            // checked.
            pr_default.close(0);
            // A flag still at 0 means no row was read, so the answer stays "N".
            if ( AV15GXLvl10 == 0 )
            {
               AV10Supervisa = "N";
            }
         }
         else
         {
            AV16GXLvl18 = 0;
            /* Using cursor P002Z3 */
            pr_default.execute(1, new Object[] {AV9SdtGlobal.gxTpr_Funid, AV11FunAId, AV8GHId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1292SupA = P002Z3_A1292SupA[0];
               A1291SupFunAId = P002Z3_A1291SupFunAId[0];
               A1290SupFunId = P002Z3_A1290SupFunId[0];
               AV16GXLvl18 = 1;
               AV10Supervisa = "S";
               // As in the other branch, the first matching row decides the answer.
               if (true) break;
            }
            pr_default.close(1);
            if ( AV16GXLvl18 == 0 )
            {
               AV10Supervisa = "N";
            }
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

      /// <summary>
      /// Creates the single-element arrays that getResults fills. The provider is handed these same
      /// array objects, so after each fetch the row's values appear at index 0 of the P002Z2_ and
      /// P002Z3_ fields.
      /// </summary>
      public override void initialize( )
      {
         AV10Supervisa = "";
         AV9SdtGlobal = new SdtsdtGlobal(context);
         scmdbuf = "";
         P002Z2_A1102SaGHId = new string[] {""} ;
         P002Z2_A81FunId = new int[1] ;
         A1102SaGHId = "";
         P002Z3_A1292SupA = new string[] {""} ;
         P002Z3_A1291SupFunAId = new short[1] ;
         P002Z3_A1290SupFunId = new int[1] ;
         A1292SupA = "";
         // The outer array's position is the cursor number: 0 is P002Z2 and 1 is P002Z3. Inner
         // element order must match the buf indices in getResults.
         pr_default = new DataStoreProvider(context, new supervisaturno__default(),
            new Object[][] {
                new Object[] {
               P002Z2_A1102SaGHId, P002Z2_A81FunId
               }
               , new Object[] {
               P002Z3_A1292SupA, P002Z3_A1291SupFunAId, P002Z3_A1290SupFunId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12modo ;
      private short AV11FunAId ;
      private short AV15GXLvl10 ;
      private short AV16GXLvl18 ;
      private short A1291SupFunAId ;
      private int A81FunId ;
      private int A1290SupFunId ;
      private string AV8GHId ;
      private string AV10Supervisa ;
      private string scmdbuf ;
      private string A1102SaGHId ;
      private string A1292SupA ;
      private IDataStoreProvider pr_default ;
      private string[] P002Z2_A1102SaGHId ;
      private int[] P002Z2_A81FunId ;
      private string[] P002Z3_A1292SupA ;
      private short[] P002Z3_A1291SupFunAId ;
      private int[] P002Z3_A1290SupFunId ;
      private string aP3_Supervisa ;
      private SdtsdtGlobal AV9SdtGlobal ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Cursor definitions and row readers for supervisaturno; cursor numbers follow the order in
   /// getCursors.
   /// </summary>
   public class supervisaturno__default : DataStoreHelperBase, IDataStoreHelper
   {
     public ICursor[] getCursors( )
     {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Built on first use and then shared by all instances, because the field is static.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions()
     {
       if ( def == null )
       {
        Object[] prmP002Z2;
        prmP002Z2 = new Object[] {
        new ParDef("@AV9SdtGlobal__Funid",GXType.Int32,9,0) ,
        new ParDef("@AV8GHId",GXType.Char,200,0)
        };
        Object[] prmP002Z3;
        prmP002Z3 = new Object[] {
        new ParDef("@AV9SdtGlobal__Funid",GXType.Int32,9,0) ,
        new ParDef("@AV11FunAId",GXType.Int16,4,0) ,
        new ParDef("@AV8GHId",GXType.Char,200,0)
        };
        // Both reads use NOLOCK and equality on every key column, so each returns at most the rows
        // exactly matching the inputs.
        def= new CursorDef[] {
            new CursorDef("P002Z2", "SELECT [SaGHId], [FunId] FROM [Supervis] WITH (NOLOCK) WHERE [FunId] = @AV9SdtGlobal__Funid and [SaGHId] = @AV8GHId ORDER BY [FunId], [SaGHId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z2,1,GxCacheFrequency.OFF,false,true ) ,
            new CursorDef("P002Z3", "SELECT [SupA], [SupFunAId], [SupFunId] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV9SdtGlobal__Funid and [SupFunAId] = @AV11FunAId and [SupA] = @AV8GHId ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z3,1,GxCacheFrequency.OFF,false,true )
          };
       }
     }

     /// <summary>
     /// Copies columns, 1-based, into element 0 of each buffer, in the order registered by
     /// supervisaturno.initialize.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
           switch ( cursor )
           {
                 case 0 :
                    ((string[]) buf[0])[0] = rslt.getString(1, 10);
                    ((int[]) buf[1])[0] = rslt.getInt(2);
                    return;
                 case 1 :
                    ((string[]) buf[0])[0] = rslt.getString(1, 200);
                    ((short[]) buf[1])[0] = rslt.getShort(2);
                    ((int[]) buf[2])[0] = rslt.getInt(3);
                    return;
           }
     }

	}

}
