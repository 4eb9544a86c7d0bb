/*
 * Answers whether a schedule row exists in the Cronogra table for a given date, employee id,
 * workday number and GH id, returning "S" when at least one row matches and "N" otherwise. execute
 * copies the four keys into fields, initialize sets up a one-slot count buffer and a data provider
 * over existecronograma__default, and executePrivate runs a COUNT(*) query and maps the count to
 * the flag. The helper class builds the parameterised query once, shares it across instances
 * through a static array, and copies the count from column 1 into the buffer. executeUdp returns
 * the flag directly, while executeSubmit queues the same work on a pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class existecronograma : GXProcedure
   {
      public existecronograma( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      public existecronograma( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( DateTime aP0_CroFecha ,
                           int aP1_CroFunId ,
                           short aP2_CroNroJorn ,
                           string aP3_CroGHId ,
                           out string aP4_existe )
      {
         this.A378CroFecha = aP0_CroFecha;
         this.A379CroFunId = aP1_CroFunId;
         this.A1104CroNroJorn = aP2_CroNroJorn;
         this.A383CroGHId = aP3_CroGHId;
         // Clears the flag so nothing from an earlier call on this instance leaks into the result.
         this.AV9existe = "" ;
         initialize();
         executePrivate();
         aP4_existe=this.AV9existe;
      }

      public string executeUdp( DateTime aP0_CroFecha ,
                                int aP1_CroFunId ,
                                short aP2_CroNroJorn ,
                                string aP3_CroGHId )
      {
         // The out argument is parked in a field; the caller gets AV9existe, which execute has set
         // to "S" or "N".
         execute(aP0_CroFecha, aP1_CroFunId, aP2_CroNroJorn, aP3_CroGHId, out aP4_existe);
         return AV9existe ;
      }

      public void executeSubmit( DateTime aP0_CroFecha ,
                                 int aP1_CroFunId ,
                                 short aP2_CroNroJorn ,
                                 string aP3_CroGHId ,
                                 out string aP4_existe )
      {
         existecronograma objexistecronograma;
         objexistecronograma = new existecronograma();
         objexistecronograma.A378CroFecha = aP0_CroFecha;
         objexistecronograma.A379CroFunId = aP1_CroFunId;
         objexistecronograma.A1104CroNroJorn = aP2_CroNroJorn;
         objexistecronograma.A383CroGHId = aP3_CroGHId;
         objexistecronograma.AV9existe = "" ;
         objexistecronograma.context.SetSubmitInitialConfig(context);
         objexistecronograma.initialize();
         // Runs the check on the thread pool through a separate instance and returns immediately,
         // without waiting for the count.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objexistecronograma);
         aP4_existe=this.AV9existe;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((existecronograma)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under PlanCapacitacion and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The counter starts at 0 so that the total reflects only this call's query.
         AV8cont = 0;
         /* Using cursor P003A2 */
         pr_default.execute(0, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
         // COUNT(*) always yields exactly one row, so slot 0 is read once and no read loop is
         // needed.
         cV8cont = P003A2_AV8cont[0];
         pr_default.close(0);
         // Adds the fetched count to the zeroed counter; for example, 3 matching rows give AV8cont
         // 3 and the flag "S".
         AV8cont = (short)(AV8cont+cV8cont);
         // Only a count of exactly zero yields "N"; any positive count means the schedule entry
         // exists.
         if ( (AV8cont == 0) )
         {
            AV9existe = "N";
         }
         else
         {
            AV9existe = "S";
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
         AV9existe = "" ;
         // The single short slot receives the count that getResults writes for cursor 0.
         scmdbuf = "" ;
         P003A2_AV8cont = new short[1] ;
         pr_default = new DataStoreProvider(context, new existecronograma__default(),
            new Object[][] {
                new Object[] {
               P003A2_AV8cont
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1104CroNroJorn ;
      private short AV8cont ;
      private short cV8cont ;
      private int A379CroFunId ;
      private string A383CroGHId ;
      private string AV9existe ;
      private string scmdbuf ;
      private DateTime A378CroFecha ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P003A2_AV8cont ;
      private string aP4_existe ;
   }

   /// <summary>
   /// Supplies the query definition and the row reader that the data provider in existecronograma
   /// uses for cursor 0.
   /// </summary>
   public class existecronograma__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check builds the definitions only on the first call to getCursors.
         if ( def == null )
         {
            Object[] prmP003A2;
            // Declares the parameters as a date, a 9-digit integer, a 1-digit short and a text
            // value of up to 10 characters, matching the four key fields of execute.
            prmP003A2 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.NVarChar,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P003A2", "SELECT COUNT(*) FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @CroFecha and [CroFunId] = @CroFunId and [CroNroJorn] = @CroNroJorn and [CroGHId] = @CroGHId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
         }
      }

   }

}
