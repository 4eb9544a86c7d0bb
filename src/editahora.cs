/*
 * Turns a decimal hour value into display text. Zero gives an empty string, and any other value is
 * formatted with the "Z9.99" picture through the context's localUtil. A call can run in three
 * ways: execute runs it inline, executeUdp returns the text as a function result, and
 * executeSubmit queues a fresh instance on the thread pool. Each run resets its state in
 * initialize, builds the text in executePrivate, and ends in cleanup. Cleanup closes connections
 * only when the instance created its own context.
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
namespace GeneXus.Programs {
   public class editahora : GXProcedure
   {
      public editahora( )
      {
         // A standalone instance owns this new context, so IsMain is true and cleanup will close
         // its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false makes cleanup leave the caller's connections
      /// open.
      /// </summary>
      public editahora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_Hora ,
                           out string aP1_HoraStr )
      {
         this.AV8Hora = aP0_Hora;
         this.AV9HoraStr = "" ;
         initialize();
         executePrivate();
         // The output is copied only after executePrivate has finished, so it holds the formatted
         // text.
         aP1_HoraStr=this.AV9HoraStr;
      }

      public string executeUdp( decimal aP0_Hora )
      {
         // The out value is written into the aP1_HoraStr field and discarded; the result is read
         // back from AV9HoraStr.
         execute(aP0_Hora, out aP1_HoraStr);
         return AV9HoraStr ;
      }

      public void executeSubmit( decimal aP0_Hora ,
                                 out string aP1_HoraStr )
      {
         editahora objeditahora;
         objeditahora = new editahora();
         objeditahora.AV8Hora = aP0_Hora;
         objeditahora.AV9HoraStr = "" ;
         // The new instance has its own context, so the caller's submit settings are copied into
         // it before initialize runs.
         objeditahora.context.SetSubmitInitialConfig(context);
         objeditahora.initialize();
         // The work is queued and this method returns without waiting for it to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objeditahora);
         aP1_HoraStr=this.AV9HoraStr;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((editahora)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            // The exception is logged first, and the bare throw then rethrows it with its stack
            // trace intact.
            throw;
         }
      }

      void executePrivate( )
      {
         // For example, 0 gives "", and 8.5 is formatted to two decimals under the "Z9.99"
         // picture.
         if ( Convert.ToDecimal(0) == AV8Hora )
         {
            AV9HoraStr = "";
         }
         else
         {
            AV9HoraStr = context.localUtil.Format( AV8Hora, "Z9.99");
         }
         // Cleanup runs at the end of every execution path, including the thread-pool one, so
         // ExitApp always follows.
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
         AV9HoraStr = "";
         context.Gx_err = 0;
      }

      private decimal AV8Hora ;
      private string AV9HoraStr ;
      private string aP1_HoraStr ;
   }

}
