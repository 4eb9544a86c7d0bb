/*
 * Adjusts four decimals, two start/end pairs, in place according to a mode letter. Mode "D" passes
 * each value through pcantdecimal, then adds 24 to later values so that each compares greater than
 * the one before it. Mode "M" passes each value through pcantfraccion, then folds the results back
 * into the range above 0 and up to 24. Any other mode returns the four values as they came in.
 * execute runs synchronously in the caller's context, while executeSubmit runs a separate instance
 * on the thread pool.
 */
using GeneXus;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcnvhrdecmin : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns a new context, so cleanup will close
      /// that context's connections.
      /// </summary>
      public pcnvhrdecmin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Used when called from another program; because the context is shared, cleanup leaves its
      /// connections open.
      /// </summary>
      public pcnvhrdecmin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields, runs the conversion and writes the four values back
      /// through the ref arguments.
      /// </summary>
      public void execute( string aP0_Funcion ,
                           ref decimal aP1_Ing1 ,
                           ref decimal aP2_Sal1 ,
                           ref decimal aP3_Ing2 ,
                           ref decimal aP4_Sal2 )
      {
         this.AV12Funcion = aP0_Funcion;
         this.AV8Ing1 = aP1_Ing1;
         this.AV9Sal1 = aP2_Sal1;
         this.AV10Ing2 = aP3_Ing2;
         this.AV11Sal2 = aP4_Sal2;
         initialize();
         executePrivate();
         aP1_Ing1=this.AV8Ing1;
         aP2_Sal1=this.AV9Sal1;
         aP3_Ing2=this.AV10Ing2;
         aP4_Sal2=this.AV11Sal2;
      }

      /// <summary>
      /// Returns the fourth value after conversion as the function result instead of through a ref
      /// argument.
      /// </summary>
      public decimal executeUdp( string aP0_Funcion ,
                                 ref decimal aP1_Ing1 ,
                                 ref decimal aP2_Sal1 ,
                                 ref decimal aP3_Ing2 )
      {
         execute(aP0_Funcion, ref aP1_Ing1, ref aP2_Sal1, ref aP3_Ing2, ref aP4_Sal2);
         return AV11Sal2 ;
      }

      public void executeSubmit( string aP0_Funcion ,
                                 ref decimal aP1_Ing1 ,
                                 ref decimal aP2_Sal1 ,
                                 ref decimal aP3_Ing2 ,
                                 ref decimal aP4_Sal2 )
      {
         // The copy runs later on a pool thread, using its own context seeded from this one's
         // configuration.
         pcnvhrdecmin objpcnvhrdecmin;
         objpcnvhrdecmin = new pcnvhrdecmin();
         objpcnvhrdecmin.AV12Funcion = aP0_Funcion;
         objpcnvhrdecmin.AV8Ing1 = aP1_Ing1;
         objpcnvhrdecmin.AV9Sal1 = aP2_Sal1;
         objpcnvhrdecmin.AV10Ing2 = aP3_Ing2;
         objpcnvhrdecmin.AV11Sal2 = aP4_Sal2;
         objpcnvhrdecmin.context.SetSubmitInitialConfig(context);
         objpcnvhrdecmin.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcnvhrdecmin);
         aP1_Ing1=this.AV8Ing1;
         aP2_Sal1=this.AV9Sal1;
         aP3_Ing2=this.AV10Ing2;
         aP4_Sal2=this.AV11Sal2;
      }

      /// <summary>
      /// Errors on the pool thread are written to the event log under the "PlanCapacitacion" source
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcnvhrdecmin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV12Funcion, "D") == 0 )
         {
            // Each call passes the value, the constant 0.60 and a temporary seeded with the value,
            // and the result is read back from that third argument. The two temporaries therefore
            // swap roles from one call to the next.
            GXt_decimal1 = AV8Ing1;
            GXt_decimal2 = 0.60m;
            new pcantdecimal(context ).execute( ref  AV8Ing1, ref  GXt_decimal2, ref  GXt_decimal1) ;
            AV8Ing1 = GXt_decimal1;
            GXt_decimal2 = AV9Sal1;
            GXt_decimal1 = 0.60m;
            new pcantdecimal(context ).execute( ref  AV9Sal1, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV9Sal1 = GXt_decimal2;
            GXt_decimal2 = AV10Ing2;
            GXt_decimal1 = 0.60m;
            new pcantdecimal(context ).execute( ref  AV10Ing2, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV10Ing2 = GXt_decimal2;
            GXt_decimal2 = AV11Sal2;
            GXt_decimal1 = 0.60m;
            new pcantdecimal(context ).execute( ref  AV11Sal2, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV11Sal2 = GXt_decimal2;
            // After conversion, an entry value equal to 24 is reset to 0 before the ordering
            // checks below.
            if ( AV8Ing1 == Convert.ToDecimal(24) )
            {
               AV8Ing1 = 0;
            }
            if ( AV10Ing2 == Convert.ToDecimal(24) )
            {
               AV10Ing2 = 0;
            }
            // When all four values are zero there is nothing to order. Example: converted values
            // 22, 6, 8 and 12 give Sal1 30 (because 6 <= 22), then Ing2 32 (8 < 30), then Sal2 36
            // (12 <= 32). A zero Sal1 is never shifted.
            if ( ( AV8Ing1 != Convert.ToDecimal( 0)) || ( AV9Sal1 != Convert.ToDecimal( 0)) || ( AV10Ing2 != Convert.ToDecimal( 0)) || ( AV11Sal2 != Convert.ToDecimal( 0)) )
            {
               if ( ( AV9Sal1 <= AV8Ing1 ) && ( AV9Sal1 != 0 ) )
               {
                  AV9Sal1 = AV9Sal1 + 24;
               }
               // The second pair is shifted only when both of its values are set. Ing2 is compared
               // with Sal1 after Sal1 may already have had 24 added.
               if ( ( AV10Ing2 != 0 ) && ( AV11Sal2 != 0 ) )
               {
                  if ( AV10Ing2 < AV9Sal1 )
                  {
                     AV10Ing2 = AV10Ing2 + 24;
                  }
                  if ( AV11Sal2 <= AV10Ing2 )
                  {
                     AV11Sal2 = AV11Sal2 + 24;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV12Funcion, "M") == 0 )
         {
            // Uses the same calling pattern as the "D" branch, but with pcantfraccion.
            GXt_decimal2 = AV8Ing1;
            GXt_decimal1 = 0.60m;
            new pcantfraccion(context ).execute( ref  AV8Ing1, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV8Ing1 = GXt_decimal2;
            GXt_decimal2 = AV9Sal1;
            GXt_decimal1 = 0.60m;
            new pcantfraccion(context ).execute( ref  AV9Sal1, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV9Sal1 = GXt_decimal2;
            GXt_decimal2 = AV10Ing2;
            GXt_decimal1 = 0.60m;
            new pcantfraccion(context ).execute( ref  AV10Ing2, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV10Ing2 = GXt_decimal2;
            GXt_decimal2 = AV11Sal2;
            GXt_decimal1 = 0.60m;
            new pcantfraccion(context ).execute( ref  AV11Sal2, ref  GXt_decimal1, ref  GXt_decimal2) ;
            AV11Sal2 = GXt_decimal2;
            // Folds the results into the range above 0 and up to 24. A zero first entry becomes
            // 24, a negative first entry gains 24, and any value above 24 loses 24 once, so 30
            // becomes 6 while 24 itself stays.
            if ( AV8Ing1 == Convert.ToDecimal(0) )
            {
               AV8Ing1 = 24;
            }
            if ( AV8Ing1 < Convert.ToDecimal(0) )
            {
               AV8Ing1 = AV8Ing1 + 24;
            }
            if ( AV9Sal1 > Convert.ToDecimal(24) )
            {
               AV9Sal1 = AV9Sal1 - 24;
            }
            // A zero second entry becomes 24 only when its exit value is set, so an unused second
            // pair stays at 0 and 0.
            if ( ( AV10Ing2 == Convert.ToDecimal( 0)) && ( AV11Sal2 != Convert.ToDecimal( 0)) )
            {
               AV10Ing2 = 24;
            }
            if ( AV10Ing2 > Convert.ToDecimal(24) )
            {
               AV10Ing2 = AV10Ing2 - 24;
            }
            if ( AV11Sal2 > Convert.ToDecimal(24) )
            {
               AV11Sal2 = AV11Sal2 - 24;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, since a shared context belongs to the
      /// caller.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private decimal AV8Ing1 ;
      private decimal AV9Sal1 ;
      private decimal AV10Ing2 ;
      private decimal AV11Sal2 ;
      private decimal GXt_decimal2 ;
      private decimal GXt_decimal1 ;
      private string AV12Funcion ;
      private decimal aP1_Ing1 ;
      private decimal aP2_Sal1 ;
      private decimal aP3_Ing2 ;
      private decimal aP4_Sal2 ;
   }

}
