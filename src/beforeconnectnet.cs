/*
 * Fills in the login, password and server string of the GxDataStore passed in, before it connects.
 * executePrivate starts from the settings that get_sdt_datos_conexion returns. A blank base is
 * filled from get_sdtglobal. A blank server makes it read servidor, usuario and contraseña (or
 * contrasenia) through leegenteini, pass both credentials through pdecryp64 and then pencryp64,
 * and hand the result to set_sdt_datos_conexion. On every path both credentials then go through
 * pdecryp64 before they are copied onto the data store, whose Id picks the database name.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class beforeconnectnet : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores and marks itself main,
      /// so cleanup closes that context's connections.
      /// </summary>
      public beforeconnectnet( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context );
         IsMain = true ;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Used when called from other procedures; it shares the caller's context and leaves its
      /// connections open on cleanup.
      /// </summary>
      public beforeconnectnet( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The data store is stored before initialize runs, because initialize resets the working
      /// variables but not AV11DBConnection; the same data store object is handed back.
      /// </summary>
      public void execute( ref GxDataStore aP0_DBConnection )
      {
         this.AV11DBConnection = aP0_DBConnection ;
         initialize();
         executePrivate();
         aP0_DBConnection=this.AV11DBConnection;
      }

      public GxDataStore executeUdp( )
      {
         execute( ref aP0_DBConnection);
         return AV11DBConnection ;
      }

      public void executeSubmit( ref GxDataStore aP0_DBConnection )
      {
         beforeconnectnet objbeforeconnectnet;
         objbeforeconnectnet = new beforeconnectnet();
         objbeforeconnectnet.AV11DBConnection = aP0_DBConnection ;
         objbeforeconnectnet.context.SetSubmitInitialConfig(context);
         objbeforeconnectnet.initialize();
         // The copy runs executePrivate on a thread-pool thread, so the caller gets its ref
         // argument back without waiting for that work.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnectnet);
         aP0_DBConnection=this.AV11DBConnection;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((beforeconnectnet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs under PlanCapacitacion, then rethrows, so the pool thread still sees the
            // exception.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new get_sdt_datos_conexion(context ).execute( out  AV16SDT_Datos_Conexion) ;
         // A base that is blank after trimming is taken from the global SDT.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Base))) )
         {
            new get_sdtglobal(context ).execute( out  AV15sdtGlobal) ;
            AV16SDT_Datos_Conexion.gxTpr_Base = AV15sdtGlobal.gxTpr_Base;
         }
         // A blank server makes the settings get rebuilt from leegenteini; a retN other than 0 is
         // treated as a failed read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Servidor))) )
         {
            new leegenteini(context ).execute(  "servidor", out  AV14valor, out  AV13retN) ;
            if ( AV13retN == 0 )
            {
               // A colon becomes a comma, e.g. db1:1433 becomes db1,1433; the connection string
               // repeats this for values that come from the session.
               AV16SDT_Datos_Conexion.gxTpr_Servidor = StringUtil.StringReplace( AV14valor, ":", ",");
               new leegenteini(context ).execute(  "usuario", out  AV14valor, out  AV13retN) ;
               GXt_char1 = AV14valor;
               new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
               AV14valor = GXt_char1;
               // Keeps up to 100 characters from position 3 of the pdecryp64 result; the password
               // gets the same treatment below.
               AV14valor = StringUtil.Substring( AV14valor, 3, 100);
               AV16SDT_Datos_Conexion.gxTpr_Usuariobd = AV14valor;
               new leegenteini(context ).execute(  "contraseña", out  AV14valor, out  AV13retN) ;
               // An empty contraseña value falls back to the contrasenia key.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14valor)) )
               {
                  new leegenteini(context ).execute(  "contrasenia", out  AV14valor, out  AV13retN) ;
               }
               GXt_char1 = AV14valor;
               new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
               AV14valor = GXt_char1;
               AV14valor = StringUtil.Substring( AV14valor, 3, 100);
               AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = AV14valor;
               GXt_char1 = "";
               // The copy passed to set_sdt_datos_conexion holds the pencryp64 forms of both
               // credentials, which is why both go through pdecryp64 again below, whether they
               // came from here or from the session.
               new pencryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
               AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
               GXt_char1 = "";
               new pencryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
               AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
               new set_sdt_datos_conexion(context ).execute(  AV16SDT_Datos_Conexion) ;
            }
            else
            {
               // Only the message list is updated; execution goes on, and the data store still
               // receives whatever values are present, possibly blank ones.
               Gx_msg = "Error: No existe el archivo gente.ini o no se puede acceder.";
               GX_msglist.addItem(Gx_msg);
            }
         }
         GXt_char1 = "";
         new pdecryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
         AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
         GXt_char1 = "";
         new pdecryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
         // The Id comparison ignores case; an Id other than DEFAULT, MASTER or TELLAVIO_MASTER
         // leaves base empty, giving Database=; in the string.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "DEFAULT") == 0 )
         {
            AV9base = AV16SDT_Datos_Conexion.gxTpr_Base;
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "MASTER") == 0 )
         {
            AV9base = "master";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "TELLAVIO_MASTER") == 0 )
         {
            AV9base = "TELLAVIO_MASTER";
         }
         AV11DBConnection.Connection.UserId = AV16SDT_Datos_Conexion.gxTpr_Usuariobd;
         AV11DBConnection.Connection.UserPassword = AV16SDT_Datos_Conexion.gxTpr_Contraseniabd;
         // Example: base ventas and server db1:1433 give Database=ventas;Server=db1,1433;.
         AV11DBConnection.Connection.Data = "Database=" + AV9base + ";Server=" + StringUtil.StringReplace( AV16SDT_Datos_Conexion.gxTpr_Servidor, ":", ",") + ";";
         AV11DBConnection.Connection.ShowPrompt = 2;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, since a shared context still belongs to
         // the caller.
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
         AV16SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
         AV15sdtGlobal = new SdtsdtGlobal(context);
         AV14valor = "";
         Gx_msg = "";
         GXt_char1 = "";
         AV9base = "";
         context.Gx_err = 0;
      }

      private short AV13retN ;
      private String AV14valor ;
      private String Gx_msg ;
      private String GXt_char1 ;
      private String AV9base ;
      private GxDataStore aP0_DBConnection ;
      private GxDataStore AV11DBConnection ;
      private SdtsdtGlobal AV15sdtGlobal ;
      private SdtSDT_Datos_Conexion AV16SDT_Datos_Conexion ;
   }

}
