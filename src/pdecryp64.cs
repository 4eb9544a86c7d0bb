/*
 * Decodes an encoded text by passing it, together with the Encrypt64Key configuration value, to
 * Decrypt64, and hands back the result through an out parameter or a return value. execute stores
 * the input and runs initialize, then executePrivate, which decodes and calls cleanup. The result
 * is read from the AV8Texto field afterwards. executeSubmit instead builds a separate instance and
 * runs its executePrivate on a thread-pool thread.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;

namespace GeneXus.Programs {
public class pdecryp64 : GXProcedure
{
   public pdecryp64( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GenteagCarmine");
   }

   /// <summary>
   /// Shares the caller's context, so IsMain is false and cleanup leaves that context's connections
   /// open.
   /// </summary>
   public pdecryp64( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( string aP0_textoEnc ,
                        out string aP1_Texto )
   {
      this.AV9textoEnc = aP0_textoEnc;
      this.AV8Texto = "" ;
      initialize();
      executePrivate();
      aP1_Texto=this.AV8Texto;
   }

   public string executeUdp( string aP0_textoEnc )
   {
      execute(aP0_textoEnc, out aP1_Texto);
      return AV8Texto ;
   }

   public void executeSubmit( string aP0_textoEnc ,
                              out string aP1_Texto )
   {
      pdecryp64 objpdecryp64;
      objpdecryp64 = new pdecryp64();
      objpdecryp64.AV9textoEnc = aP0_textoEnc;
      objpdecryp64.AV8Texto = "" ;
      objpdecryp64.context.SetSubmitInitialConfig(context);
      objpdecryp64.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdecryp64);
      aP1_Texto=this.AV8Texto;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pdecryp64)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("PlanCapacitacion", e);
         // Rethrows after logging, so the failure is recorded and still propagates on the worker
         // thread.
         throw ;
      }
   }

   private void executePrivate( )
   {
      AV8Texto = Decrypt64( AV9textoEnc, Config.Get("Encrypt64Key")) ;
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      // Connections are closed only when this instance created its own context in the
      // parameterless constructor.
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
      AV8Texto = "" ;
      context.Gx_err = 0 ;
   }

   private string AV9textoEnc ;
   private string AV8Texto ;
   private string aP1_Texto ;
}
}
