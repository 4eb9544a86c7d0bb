/*
 * Trims a string and forces it to an exact length: a longer value keeps its rightmost largo
 * characters, a shorter one is padded with leading "0"s. All three arguments are by reference, and
 * only salida is changed. For example, " 42 " with largo 5 gives "00042", and "123456" with largo
 * 4 gives "3456". There is no database access, so cleanup only closes the connections when the
 * instance owns its context.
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
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class plarfijn : GXProcedure
   {
      public plarfijn( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      public plarfijn( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_entrada ,
                           ref short aP1_largo ,
                           ref string aP2_salida )
      {
         this.AV8entrada = aP0_entrada;
         this.AV9largo = aP1_largo;
         this.AV10salida = aP2_salida;
         initialize();
         executePrivate();
         aP0_entrada=this.AV8entrada;
         aP1_largo=this.AV9largo;
         aP2_salida=this.AV10salida;
      }

      public string executeUdp( ref string aP0_entrada ,
                                ref short aP1_largo )
      {
         // The field aP2_salida is passed in, but executePrivate overwrites salida before reading
         // it, so its value does not affect the result.
         execute(ref aP0_entrada, ref aP1_largo, ref aP2_salida);
         return AV10salida ;
      }

      public void executeSubmit( ref string aP0_entrada ,
                                 ref short aP1_largo ,
                                 ref string aP2_salida )
      {
         plarfijn objplarfijn;
         objplarfijn = new plarfijn();
         objplarfijn.AV8entrada = aP0_entrada;
         objplarfijn.AV9largo = aP1_largo;
         objplarfijn.AV10salida = aP2_salida;
         objplarfijn.context.SetSubmitInitialConfig(context);
         objplarfijn.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objplarfijn);
         aP0_entrada=this.AV8entrada;
         aP1_largo=this.AV9largo;
         aP2_salida=this.AV10salida;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plarfijn)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV10salida = StringUtil.Trim( AV8entrada);
         if ( StringUtil.Len( AV10salida) > AV9largo )
         {
            // Start position counted from 1: "123456" with largo 4 gives 6-4+1=3, and taking 4
            // characters from position 3 yields "3456".
            AV11comienzo = (short)(StringUtil.Len( AV10salida)-AV9largo+1);
            AV10salida = StringUtil.Substring( AV10salida, (int)(AV11comienzo), (int)(AV9largo));
         }
         else
         {
            // Prepends one "0" per pass until the length reaches largo; an empty input with largo
            // 3 becomes "000".
            while ( StringUtil.Len( AV10salida) < AV9largo )
            {
               AV10salida = "0" + AV10salida;
            }
         }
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9largo ;
      private short AV11comienzo ;
      private string AV8entrada ;
      private string AV10salida ;
      private string aP0_entrada ;
      private short aP1_largo ;
      private string aP2_salida ;
   }

}
