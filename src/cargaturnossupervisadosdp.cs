/*
 * Collects, for one employee identified by a FunId and FunAId pair, the rows read through cursor 0
 * (P00023) and turns each row into an SDTTurnosSupervisadosItem holding its SupA code and
 * description. execute stores the two keys, calls initialize to build the fetch buffers and the
 * data provider, then runs executePrivate, which walks the cursor and appends one item per row to
 * Gxm2rootcol. That collection is handed back through the out parameter. executeUdp wraps execute
 * to return the collection, and executeSubmit queues the same work on a pool thread using a
 * separate instance. cleanup ends every run and closes connections only for an instance that built
 * its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class cargaturnossupervisadosdp : GXProcedure
   {
      public cargaturnossupervisadosdp( )
      {
         // Builds a private context and loads the data stores, which makes this instance the main
         // one whose connections cleanup closes.
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public cargaturnossupervisadosdp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           short aP1_FunAId ,
                           out GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> aP2_Gxm2rootcol )
      {
         this.A81FunId = aP0_FunId;
         this.A1205FunAId = aP1_FunAId;
         // A new collection is created on every call, so items from an earlier call on the same
         // instance are not carried into this result.
         Gxm2rootcol = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "GenteAGv2") ;
         // initialize has to run before executePrivate because it creates pr_default and the
         // one-slot buffers that the read loop copies from.
         initialize();
         executePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> executeUdp( int aP0_FunId ,
                                                                                              short aP1_FunAId )
      {
         // The out argument lands in a field; the value returned is Gxm2rootcol, which execute has
         // just filled.
         execute(aP0_FunId, aP1_FunAId, out aP2_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( int aP0_FunId ,
                                 short aP1_FunAId ,
                                 out GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> aP2_Gxm2rootcol )
      {
         cargaturnossupervisadosdp objcargaturnossupervisadosdp;
         // The background run uses a new instance with its own context, so the queued work keeps
         // its keys and collection apart from this object.
         objcargaturnossupervisadosdp = new cargaturnossupervisadosdp();
         objcargaturnossupervisadosdp.A81FunId = aP0_FunId;
         objcargaturnossupervisadosdp.A1205FunAId = aP1_FunAId;
         objcargaturnossupervisadosdp.Gxm2rootcol = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "GenteAGv2") ;
         objcargaturnossupervisadosdp.context.SetSubmitInitialConfig(context);
         objcargaturnossupervisadosdp.initialize();
         // Queues executePrivate on the thread pool with the caller's culture and returns at once
         // without waiting for the rows to be read.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcargaturnossupervisadosdp);
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargaturnossupervisadosdp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log under PlanCapacitacion, then rethrows it on
            // the pool thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV10Turnossupervisadosds_3_funid = A81FunId;
         AV11Turnossupervisadosds_4_funaid = A1205FunAId;
         /* Using cursor P00023 */
         pr_default.execute(0, new Object[] {A81FunId, A1205FunAId});
         // Status 101 signals that no rows remain; when the query returns nothing the body never
         // runs and the caller receives an empty collection.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1290SupFunId = P00023_A1290SupFunId[0];
            A1291SupFunAId = P00023_A1291SupFunAId[0];
            A1292SupA = P00023_A1292SupA[0];
            A1297SupADesc = P00023_A1297SupADesc[0];
            // The n flag records whether the description column was null for this row.
            n1297SupADesc = P00023_n1297SupADesc[0];
            A1297SupADesc = P00023_A1297SupADesc[0];
            n1297SupADesc = P00023_n1297SupADesc[0];
            // A new item is made for each row; reusing a single object would leave every entry in
            // the collection pointing at the same item.
            Gxm1sdtturnossupervisados = new SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem(context);
            // The item is added before its fields are set; because the collection holds the
            // reference, the values assigned next still appear in it.
            Gxm2rootcol.Add(Gxm1sdtturnossupervisados, 0);
            Gxm1sdtturnossupervisados.gxTpr_Saghid = A1292SupA;
            Gxm1sdtturnossupervisados.gxTpr_Saghdesc = A1297SupADesc;
            pr_default.readNext(0);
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
         scmdbuf = "" ;
         // One-element arrays serve as fetch buffers: the data provider writes each row into slot
         // 0, and the loop copies that slot into the A fields.
         P00023_A1290SupFunId = new int[1] ;
         P00023_A1291SupFunAId = new short[1] ;
         P00023_A1292SupA = new string[] {""} ;
         P00023_A1297SupADesc = new string[] {""} ;
         P00023_n1297SupADesc = new bool[] {false} ;
         A1292SupA = "" ;
         A1297SupADesc = "" ;
         Gxm1sdtturnossupervisados = new SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem(context);
         // The buffer group is registered at index 0 so it pairs with cursor number 0 used in
         // executePrivate.
         pr_default = new DataStoreProvider(context, new cargaturnossupervisadosdp__default(),
            new Object[][] {
                new Object[] {
               P00023_A1290SupFunId, P00023_A1291SupFunAId, P00023_A1292SupA, P00023_A1297SupADesc, P00023_n1297SupADesc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1205FunAId ;
      private short AV11Turnossupervisadosds_4_funaid ;
      private short A1291SupFunAId ;
      private int A81FunId ;
      private int AV10Turnossupervisadosds_3_funid ;
      private int A1290SupFunId ;
      private string scmdbuf ;
      private string A1292SupA ;
      private string A1297SupADesc ;
      private bool n1297SupADesc ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00023_A1290SupFunId ;
      private short[] P00023_A1291SupFunAId ;
      private string[] P00023_A1292SupA ;
      private string[] P00023_A1297SupADesc ;
      private bool[] P00023_n1297SupADesc ;
      private GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> aP2_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> Gxm2rootcol ;
      private SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem Gxm1sdtturnossupervisados ;
   }

}
