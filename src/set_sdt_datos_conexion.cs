/*
 * Stores the connection data it receives in the web session under the key "datos_conexion",
 * serialized as XML. initialize fetches the session from the context, so it must run before
 * executePrivate. The session belongs to whichever context the instance uses. With executeSubmit,
 * a new instance whose context gets the caller's submit configuration writes the value on a thread
 * pool, and the call returns before the write happens. Nothing is returned; the value is read
 * later through the same key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class set_sdt_datos_conexion : GXProcedure
   {
      public set_sdt_datos_conexion( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      public set_sdt_datos_conexion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         this.AV8SDT_Datos_Conexion = aP0_SDT_Datos_Conexion;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         set_sdt_datos_conexion objset_sdt_datos_conexion;
         objset_sdt_datos_conexion = new set_sdt_datos_conexion();
         objset_sdt_datos_conexion.AV8SDT_Datos_Conexion = aP0_SDT_Datos_Conexion;
         objset_sdt_datos_conexion.context.SetSubmitInitialConfig(context);
         objset_sdt_datos_conexion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objset_sdt_datos_conexion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((set_sdt_datos_conexion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Set replaces any value already stored under this key, so only the latest connection
         // data is kept.
         AV9WebSession.Set("datos_conexion", AV8SDT_Datos_Conexion.ToXml(false, true, "", ""));
         this.cleanup();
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
         AV9WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxSession AV9WebSession ;
      private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
   }

}
