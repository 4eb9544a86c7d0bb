/*
 * Returns the connection settings held in the web session under the key datos_conexion, loaded
 * from XML into an SdtSDT_Datos_Conexion. execute and executeUdp call executePrivate directly, and
 * executeSubmit queues it on a copy; executePrivate does the load and then runs cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class get_sdt_datos_conexion : GXProcedure {
      public get_sdt_datos_conexion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context );
         IsMain = true ;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Shares the caller's context, so the session that is read is the caller's session, and
      /// cleanup leaves the connections open.
      /// </summary>
      public get_sdt_datos_conexion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         this.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
         initialize();
         executePrivate();
         aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
      }

      public SdtSDT_Datos_Conexion executeUdp( )
      {
         execute(out aP0_SDT_Datos_Conexion);
         return AV8SDT_Datos_Conexion ;
      }

      public void executeSubmit( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         get_sdt_datos_conexion objget_sdt_datos_conexion;
         objget_sdt_datos_conexion = new get_sdt_datos_conexion();
         objget_sdt_datos_conexion.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
         objget_sdt_datos_conexion.context.SetSubmitInitialConfig(context);
         objget_sdt_datos_conexion.initialize();
         // The out argument receives this instance's SDT at once and does not wait for the queued
         // copy.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objget_sdt_datos_conexion);
         aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((get_sdt_datos_conexion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // beforeconnectnet treats a blank server or base in this result as a sign that the values
         // must be filled from elsewhere.
         AV8SDT_Datos_Conexion.FromXml(AV9Session.Get("datos_conexion"), null, "", "");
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
         AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
         // The session is taken from the context here, so initialize must run before
         // executePrivate reads it.
         AV9Session = context.GetSession();
         context.Gx_err = 0;
      }

      private IGxSession AV9Session ;
      private SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion ;
      private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
   }
}
