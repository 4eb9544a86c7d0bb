/*
 * Writes the schedule rows that match a given Crofecha, CroFunid, CroNroJornada and CroGHID, with
 * the action picked by a one-letter mode in Funcion. When the mode is "G" and CroFunid is 0, the
 * mode may first become "B" if the record returned by pleecronograma already matches every input.
 * Modes "G" and "C" then load the reference hours of the HMid row. Each matching schedule row is
 * updated. If no row matched and the mode is "G" or "C", a new row is inserted. execute and
 * executeSubmit copy the arguments into fields, call initialize to bind the cursor buffers, and
 * run executePrivate, whose cleanup commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps every argument and every cursor column in its own instance field, so one instance
   /// serves one run at a time; executeSubmit builds a fresh instance for background work.
   /// </summary>
   public class pgrabacronograma : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores and sets IsMain, so
      /// cleanup also closes the connections at the end of the run.
      /// </summary>
      public pgrabacronograma( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Constructor for calls from other code: it shares the caller's context and leaves IsMain
      /// false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pgrabacronograma( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: it copies each argument into its field, calls initialize to
      /// create the cursor provider and buffers, then runs executePrivate, which commits through
      /// cleanup. executePrivate reads these fields but never assigns them, so each ref argument
      /// comes back with the value it went in with.
      /// </summary>
      public void execute( ref string aP0_Funcion ,
                           ref DateTime aP1_Crofecha ,
                           ref int aP2_CroFunid ,
                           ref short aP3_CroNroJornada ,
                           ref string aP4_CroGHID ,
                           ref short aP5_HMid ,
                           ref decimal aP6_CroHsExtras ,
                           ref decimal aP7_CroHIng1 ,
                           ref decimal aP8_CroHSal1 ,
                           ref decimal aP9_CroHIng2 ,
                           ref decimal aP10_CroHSal2 ,
                           ref string aP11_CroCCId )
      {
         this.AV17Funcion = aP0_Funcion;
         this.AV8Crofecha = aP1_Crofecha;
         this.AV9CroFunid = aP2_CroFunid;
         this.AV18CroNroJornada = aP3_CroNroJornada;
         this.AV16CroGHID = aP4_CroGHID;
         this.AV10HMid = aP5_HMid;
         this.AV11CroHsExtras = aP6_CroHsExtras;
         this.AV12CroHIng1 = aP7_CroHIng1;
         this.AV13CroHSal1 = aP8_CroHSal1;
         this.AV14CroHIng2 = aP9_CroHIng2;
         this.AV15CroHSal2 = aP10_CroHSal2;
         this.AV19CroCCId = aP11_CroCCId;
         initialize();
         executePrivate();
         aP0_Funcion=this.AV17Funcion;
         aP1_Crofecha=this.AV8Crofecha;
         aP2_CroFunid=this.AV9CroFunid;
         aP3_CroNroJornada=this.AV18CroNroJornada;
         aP4_CroGHID=this.AV16CroGHID;
         aP5_HMid=this.AV10HMid;
         aP6_CroHsExtras=this.AV11CroHsExtras;
         aP7_CroHIng1=this.AV12CroHIng1;
         aP8_CroHSal1=this.AV13CroHSal1;
         aP9_CroHIng2=this.AV14CroHIng2;
         aP10_CroHSal2=this.AV15CroHSal2;
         aP11_CroCCId=this.AV19CroCCId;
      }

      /// <summary>
      /// Runs execute with eleven parameters; the twelfth argument is the instance field
      /// aP11_CroCCId, passed by ref. The value of AV19CroCCId after the run is returned.
      /// </summary>
      public string executeUdp( ref string aP0_Funcion ,
                                ref DateTime aP1_Crofecha ,
                                ref int aP2_CroFunid ,
                                ref short aP3_CroNroJornada ,
                                ref string aP4_CroGHID ,
                                ref short aP5_HMid ,
                                ref decimal aP6_CroHsExtras ,
                                ref decimal aP7_CroHIng1 ,
                                ref decimal aP8_CroHSal1 ,
                                ref decimal aP9_CroHIng2 ,
                                ref decimal aP10_CroHSal2 )
      {
         this.execute(ref aP0_Funcion, ref aP1_Crofecha, ref aP2_CroFunid, ref aP3_CroNroJornada, ref aP4_CroGHID, ref aP5_HMid, ref aP6_CroHsExtras, ref aP7_CroHIng1, ref aP8_CroHSal1, ref aP9_CroHIng2, ref aP10_CroHSal2, ref aP11_CroCCId);
         return AV19CroCCId ;
      }

      public void executeSubmit( ref string aP0_Funcion ,
                                 ref DateTime aP1_Crofecha ,
                                 ref int aP2_CroFunid ,
                                 ref short aP3_CroNroJornada ,
                                 ref string aP4_CroGHID ,
                                 ref short aP5_HMid ,
                                 ref decimal aP6_CroHsExtras ,
                                 ref decimal aP7_CroHIng1 ,
                                 ref decimal aP8_CroHSal1 ,
                                 ref decimal aP9_CroHIng2 ,
                                 ref decimal aP10_CroHSal2 ,
                                 ref string aP11_CroCCId )
      {
         // Background run: a new instance with its own context gets the arguments, takes the
         // submit settings from this context and is initialized here. Its executePrivate then runs
         // on a thread-pool thread that carries the caller's culture.
         pgrabacronograma objpgrabacronograma;
         objpgrabacronograma = new pgrabacronograma();
         objpgrabacronograma.AV17Funcion = aP0_Funcion;
         objpgrabacronograma.AV8Crofecha = aP1_Crofecha;
         objpgrabacronograma.AV9CroFunid = aP2_CroFunid;
         objpgrabacronograma.AV18CroNroJornada = aP3_CroNroJornada;
         objpgrabacronograma.AV16CroGHID = aP4_CroGHID;
         objpgrabacronograma.AV10HMid = aP5_HMid;
         objpgrabacronograma.AV11CroHsExtras = aP6_CroHsExtras;
         objpgrabacronograma.AV12CroHIng1 = aP7_CroHIng1;
         objpgrabacronograma.AV13CroHSal1 = aP8_CroHSal1;
         objpgrabacronograma.AV14CroHIng2 = aP9_CroHIng2;
         objpgrabacronograma.AV15CroHSal2 = aP10_CroHSal2;
         objpgrabacronograma.AV19CroCCId = aP11_CroCCId;
         objpgrabacronograma.context.SetSubmitInitialConfig(context);
         objpgrabacronograma.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgrabacronograma);
         // These assignments read this instance's fields, not the queued instance's, and they run
         // without waiting for the background work.
         aP0_Funcion=this.AV17Funcion;
         aP1_Crofecha=this.AV8Crofecha;
         aP2_CroFunid=this.AV9CroFunid;
         aP3_CroNroJornada=this.AV18CroNroJornada;
         aP4_CroGHID=this.AV16CroGHID;
         aP5_HMid=this.AV10HMid;
         aP6_CroHsExtras=this.AV11CroHsExtras;
         aP7_CroHIng1=this.AV12CroHIng1;
         aP8_CroHSal1=this.AV13CroHSal1;
         aP9_CroHIng2=this.AV14CroHIng2;
         aP10_CroHSal2=this.AV15CroHSal2;
         aP11_CroCCId=this.AV19CroCCId;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception from the queued run to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgrabacronograma)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Works on a copy of the mode, so the ref argument Funcion comes back unchanged even when
         // the mode switches to "B" below.
         AV25FuncionAux = AV17Funcion;
         if ( StringUtil.StrCmp(AV25FuncionAux, "G") == 0 )
         {
            // The lookup runs only for CroFunid 0. pleecronograma is called with the literals 0
            // and 2, and only the returned SDTCronograma fields are compared; the Encontro value
            // it fills is not examined.
            if ( AV9CroFunid == 0 )
            {
               new pleecronograma(context ).execute( 0, AV16CroGHID, AV8Crofecha, 2, AV18CroNroJornada, out  AV28SDTCronograma, out  AV26Encontro) ;
               // If HMid, all four hours, the extra hours and CCId all equal the returned record,
               // the mode becomes "B". A single differing value, such as CroHSal2 18 against 17,
               // keeps "G".
               if ( ( AV10HMid == AV28SDTCronograma.gxTpr_Hmid ) && ( AV12CroHIng1 == AV28SDTCronograma.gxTpr_Hmhing1 ) && ( AV13CroHSal1 == AV28SDTCronograma.gxTpr_Hmhsal1 ) && ( AV14CroHIng2 == AV28SDTCronograma.gxTpr_Hmhing2 ) && ( AV15CroHSal2 == AV28SDTCronograma.gxTpr_Hmhsal2 ) && ( AV11CroHsExtras == AV28SDTCronograma.gxTpr_Hmhsextrasaut ) && ( StringUtil.StrCmp(AV19CroCCId, AV28SDTCronograma.gxTpr_Croccid) == 0 ) )
               {
                  AV25FuncionAux = "B";
               }
            }
         }
         // Only "G" and "C" load reference hours: cursor 0 selects by HMid, and only its first row
         // is copied into AV20 to AV24 before the break.
         if ( ( StringUtil.StrCmp(AV25FuncionAux, "G") == 0 ) || ( StringUtil.StrCmp(AV25FuncionAux, "C") == 0 ) )
         {
            /* Using cursor P002T2 */
            pr_default.execute(0, new Object[] {AV10HMid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A385HMId = P002T2_A385HMId[0];
               n385HMId = P002T2_n385HMId[0];
               A636HMHIng1 = P002T2_A636HMHIng1[0];
               A637HMHSal1 = P002T2_A637HMHSal1[0];
               A638HMHIng2 = P002T2_A638HMHIng2[0];
               A639HMHSal2 = P002T2_A639HMHSal2[0];
               A631HMHsExtras = P002T2_A631HMHsExtras[0];
               AV20HMHIng1 = A636HMHIng1;
               AV22HMHSal1 = A637HMHSal1;
               AV21HMHIng2 = A638HMHIng2;
               AV23HMHSal2 = A639HMHSal2;
               AV24HMHsExtrasAut = A631HMHsExtras;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(0);
         }
         // AV32GXLvl49 records whether cursor 1 returned any row; below, it decides between the
         // update loop's result and an insert.
         AV32GXLvl49 = 0;
         // dynParam hands cursor 1 the input keys, the current column fields and a code array;
         // execute then runs the cursor with the date, jornada, CroFunid and CroGHID.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV9CroFunid ,
                                              AV16CroGHID ,
                                              A379CroFunId ,
                                              A383CroGHId ,
                                              A1104CroNroJorn ,
                                              AV18CroNroJornada ,
                                              AV8Crofecha ,
                                              A378CroFecha } ,
                                              new int[]{
                                              3, 3, 2, 2, 8, 8
                                              }
         });
         /* Using cursor P002T3 */
         pr_default.execute(1, new Object[] {AV8Crofecha, AV18CroNroJornada, AV9CroFunid, AV16CroGHID});
         // Processes each row of cursor 1 until its status becomes 101. Each pass copies the row
         // into the A fields and their n null flags, then writes them back through cursor 3, keyed
         // by date, CroFunId, jornada and CroGHId.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1104CroNroJorn = P002T3_A1104CroNroJorn[0];
            A383CroGHId = P002T3_A383CroGHId[0];
            A379CroFunId = P002T3_A379CroFunId[0];
            A378CroFecha = P002T3_A378CroFecha[0];
            A385HMId = P002T3_A385HMId[0];
            n385HMId = P002T3_n385HMId[0];
            A388CroHIng1 = P002T3_A388CroHIng1[0];
            n388CroHIng1 = P002T3_n388CroHIng1[0];
            A389CroHSal1 = P002T3_A389CroHSal1[0];
            n389CroHSal1 = P002T3_n389CroHSal1[0];
            A390CroHIng2 = P002T3_A390CroHIng2[0];
            n390CroHIng2 = P002T3_n390CroHIng2[0];
            A391CroHSal2 = P002T3_A391CroHSal2[0];
            n391CroHSal2 = P002T3_n391CroHSal2[0];
            A387CroHsExtra = P002T3_A387CroHsExtra[0];
            n387CroHsExtra = P002T3_n387CroHsExtra[0];
            A1105CroCCId = P002T3_A1105CroCCId[0];
            n1105CroCCId = P002T3_n1105CroCCId[0];
            AV32GXLvl49 = 1;
            // In mode "G" the row takes the input HMid and CCId, and its hour columns take either
            // zeros or the input values.
            if ( StringUtil.StrCmp(AV25FuncionAux, "G") == 0 )
            {
               A385HMId = AV10HMid;
               n385HMId = false;
               // Zeros are stored when every input hour equals the reference hours from cursor 0.
               // Example: inputs 8, 12, 13, 17 with 0 extras against reference 8, 12, 13, 17, 0
               // store 0 in all five columns; a CroHSal2 of 18 stores 8, 12, 13, 18, 0 instead.
               // Both branches clear the n flags, so the values are written as non-null.
               if ( ( AV12CroHIng1 == AV20HMHIng1 ) && ( AV13CroHSal1 == AV22HMHSal1 ) && ( AV14CroHIng2 == AV21HMHIng2 ) && ( AV15CroHSal2 == AV23HMHSal2 ) && ( AV11CroHsExtras == AV24HMHsExtrasAut ) )
               {
                  A388CroHIng1 = 0;
                  n388CroHIng1 = false;
                  A389CroHSal1 = 0;
                  n389CroHSal1 = false;
                  A390CroHIng2 = 0;
                  n390CroHIng2 = false;
                  A391CroHSal2 = 0;
                  n391CroHSal2 = false;
                  A387CroHsExtra = 0;
                  n387CroHsExtra = false;
               }
               else
               {
                  A388CroHIng1 = AV12CroHIng1;
                  n388CroHIng1 = false;
                  A389CroHSal1 = AV13CroHSal1;
                  n389CroHSal1 = false;
                  A390CroHIng2 = AV14CroHIng2;
                  n390CroHIng2 = false;
                  A391CroHSal2 = AV15CroHSal2;
                  n391CroHSal2 = false;
                  A387CroHsExtra = AV11CroHsExtras;
                  n387CroHsExtra = false;
               }
               A1105CroCCId = AV19CroCCId;
               n1105CroCCId = false;
            }
            else if ( StringUtil.StrCmp(AV25FuncionAux, "B") == 0 )
            {
               /* Using cursor P002T4 */
               pr_default.execute(2, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
               // In mode "B", cursor 2 has just run with the current row's key and is closed here;
               // SetUpdated marks the Cronogra table as changed in the smart cache.
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("Cronogra");
            }
            /* Using cursor P002T5 */
            pr_default.execute(3, new Object[] {n385HMId, A385HMId, n388CroHIng1, A388CroHIng1, n389CroHSal1, A389CroHSal1, n390CroHIng2, A390CroHIng2, n391CroHSal2, A391CroHSal2, n387CroHsExtra, A387CroHsExtra, n1105CroCCId, A1105CroCCId, A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
            // Cursor 3 runs for every mode. In "B", "C" or any other mode, the A fields still hold
            // the values just read, so the row is written back with its own values.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Cronogra");
            // Moves to the next matching row; the loop ends when the status check sees 101.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // When no row matched, "G" and "C" insert a new one; "B" and any other mode do nothing
         // here.
         if ( AV32GXLvl49 == 0 )
         {
            if ( ( StringUtil.StrCmp(AV25FuncionAux, "G") == 0 ) || ( StringUtil.StrCmp(AV25FuncionAux, "C") == 0 ) )
            {
               // The new row's key comes straight from the inputs. Its other columns follow the
               // same zero-or-input rule as the update in mode "G", and this applies in mode "C"
               // too, unlike the update loop.
               A378CroFecha = AV8Crofecha;
               A379CroFunId = AV9CroFunid;
               A383CroGHId = AV16CroGHID;
               A1104CroNroJorn = AV18CroNroJornada;
               A385HMId = AV10HMid;
               n385HMId = false;
               if ( ( AV12CroHIng1 == AV20HMHIng1 ) && ( AV13CroHSal1 == AV22HMHSal1 ) && ( AV14CroHIng2 == AV21HMHIng2 ) && ( AV15CroHSal2 == AV23HMHSal2 ) && ( AV11CroHsExtras == AV24HMHsExtrasAut ) )
               {
                  A388CroHIng1 = 0;
                  n388CroHIng1 = false;
                  A389CroHSal1 = 0;
                  n389CroHSal1 = false;
                  A390CroHIng2 = 0;
                  n390CroHIng2 = false;
                  A391CroHSal2 = 0;
                  n391CroHSal2 = false;
                  A387CroHsExtra = 0;
                  n387CroHsExtra = false;
               }
               else
               {
                  A388CroHIng1 = AV12CroHIng1;
                  n388CroHIng1 = false;
                  A389CroHSal1 = AV13CroHSal1;
                  n389CroHSal1 = false;
                  A390CroHIng2 = AV14CroHIng2;
                  n390CroHIng2 = false;
                  A391CroHSal2 = AV15CroHSal2;
                  n391CroHSal2 = false;
                  A387CroHsExtra = AV11CroHsExtras;
                  n387CroHsExtra = false;
               }
               A1105CroCCId = AV19CroCCId;
               n1105CroCCId = false;
               /* Using cursor P002T6 */
               pr_default.execute(4, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId, n385HMId, A385HMId, n387CroHsExtra, A387CroHsExtra, n388CroHIng1, A388CroHIng1, n389CroHSal1, A389CroHSal1, n390CroHIng2, A390CroHIng2, n391CroHSal2, A391CroHSal2, n1105CroCCId, A1105CroCCId});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("Cronogra");
               // Status 1 from the insert is reported as Gx_err 1 with the GXM_noupdate message;
               // any other status clears both.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Every run, including a background one, ends its unit of work here with a commit.
         this.cleanup();
      }

      /// <summary>
      /// Commits the data stores for this procedure, closes the connections only when the object
      /// built its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pgrabacronograma",pr_default);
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
      /// Must run before executePrivate. It creates the one-element arrays that each cursor writes
      /// its current row into and binds them to pr_default in cursor order, 0 through 4. Cursors 0
      /// and 1 return columns; cursors 2, 3 and 4 get empty buffer lists because they only take
      /// parameters.
      /// </summary>
      public override void initialize( )
      {
         AV25FuncionAux = "";
         // A fresh SDTCronograma is built on each call, so the "G" comparison only sees what
         // pleecronograma returns during this run.
         AV28SDTCronograma = new SdtSDTCronograma(context);
         AV26Encontro = "";
         scmdbuf = "";
         P002T2_A385HMId = new short[1] ;
         P002T2_n385HMId = new bool[] {false} ;
         P002T2_A636HMHIng1 = new decimal[1] ;
         P002T2_A637HMHSal1 = new decimal[1] ;
         P002T2_A638HMHIng2 = new decimal[1] ;
         P002T2_A639HMHSal2 = new decimal[1] ;
         P002T2_A631HMHsExtras = new decimal[1] ;
         A383CroGHId = "";
         A378CroFecha = DateTime.MinValue;
         P002T3_A1104CroNroJorn = new short[1] ;
         P002T3_A383CroGHId = new string[] {""} ;
         P002T3_A379CroFunId = new int[1] ;
         P002T3_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         P002T3_A385HMId = new short[1] ;
         P002T3_n385HMId = new bool[] {false} ;
         P002T3_A388CroHIng1 = new decimal[1] ;
         P002T3_n388CroHIng1 = new bool[] {false} ;
         P002T3_A389CroHSal1 = new decimal[1] ;
         P002T3_n389CroHSal1 = new bool[] {false} ;
         P002T3_A390CroHIng2 = new decimal[1] ;
         P002T3_n390CroHIng2 = new bool[] {false} ;
         P002T3_A391CroHSal2 = new decimal[1] ;
         P002T3_n391CroHSal2 = new bool[] {false} ;
         P002T3_A387CroHsExtra = new decimal[1] ;
         P002T3_n387CroHsExtra = new bool[] {false} ;
         P002T3_A1105CroCCId = new string[] {""} ;
         P002T3_n1105CroCCId = new bool[] {false} ;
         A1105CroCCId = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pgrabacronograma__default(),
            new Object[][] {
                new Object[] {
               P002T2_A385HMId, P002T2_A636HMHIng1, P002T2_A637HMHSal1, P002T2_A638HMHIng2, P002T2_A639HMHSal2, P002T2_A631HMHsExtras
               }
               , new Object[] {
               P002T3_A1104CroNroJorn, P002T3_A383CroGHId, P002T3_A379CroFunId, P002T3_A378CroFecha, P002T3_A385HMId, P002T3_n385HMId, P002T3_A388CroHIng1, P002T3_n388CroHIng1, P002T3_A389CroHSal1, P002T3_n389CroHSal1,
               P002T3_A390CroHIng2, P002T3_n390CroHIng2, P002T3_A391CroHSal2, P002T3_n391CroHSal2, P002T3_A387CroHsExtra, P002T3_n387CroHsExtra, P002T3_A1105CroCCId, P002T3_n1105CroCCId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears any error flag left by an earlier run before the new one starts.
         context.Gx_err = 0;
      }

      private short AV18CroNroJornada ;
      private short AV10HMid ;
      private short A385HMId ;
      /// <summary>
      /// Set to 1 by the first row of cursor 1; while it stays 0, the insert branch is taken.
      /// </summary>
      private short AV32GXLvl49 ;
      private short A1104CroNroJorn ;
      private int AV9CroFunid ;
      private int A379CroFunId ;
      private int GX_INS93 ;
      /// <summary>
      /// Hours and extra hours as passed by the caller; they are compared with the reference hours
      /// and may be written to the row.
      /// </summary>
      private decimal AV11CroHsExtras ;
      private decimal AV12CroHIng1 ;
      private decimal AV13CroHSal1 ;
      private decimal AV14CroHIng2 ;
      private decimal AV15CroHSal2 ;
      private decimal A636HMHIng1 ;
      private decimal A637HMHSal1 ;
      private decimal A638HMHIng2 ;
      private decimal A639HMHSal2 ;
      private decimal A631HMHsExtras ;
      /// <summary>
      /// Reference hours read from the HMid row by cursor 0; the inputs are compared against them
      /// to choose between zeros and the input values.
      /// </summary>
      private decimal AV20HMHIng1 ;
      private decimal AV22HMHSal1 ;
      private decimal AV21HMHIng2 ;
      private decimal AV23HMHSal2 ;
      private decimal AV24HMHsExtrasAut ;
      /// <summary>
      /// Columns of the current schedule row: they receive each fetch from cursor 1 and are the
      /// values that cursors 3 and 4 write.
      /// </summary>
      private decimal A388CroHIng1 ;
      private decimal A389CroHSal1 ;
      private decimal A390CroHIng2 ;
      private decimal A391CroHSal2 ;
      private decimal A387CroHsExtra ;
      private string AV17Funcion ;
      private string AV16CroGHID ;
      private string AV19CroCCId ;
      private string AV25FuncionAux ;
      private string AV26Encontro ;
      private string scmdbuf ;
      private string A383CroGHId ;
      private string A1105CroCCId ;
      private string Gx_emsg ;
      private DateTime AV8Crofecha ;
      private DateTime A378CroFecha ;
      /// <summary>
      /// Null flags paired with the A fields; false means the column is written as a value rather
      /// than null.
      /// </summary>
      private bool n385HMId ;
      private bool n388CroHIng1 ;
      private bool n389CroHSal1 ;
      private bool n390CroHIng2 ;
      private bool n391CroHSal2 ;
      private bool n387CroHsExtra ;
      private bool n1105CroCCId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private string aP0_Funcion ;
      private DateTime aP1_Crofecha ;
      private int aP2_CroFunid ;
      private short aP3_CroNroJornada ;
      private string aP4_CroGHID ;
      private short aP5_HMid ;
      private decimal aP6_CroHsExtras ;
      private decimal aP7_CroHIng1 ;
      private decimal aP8_CroHSal1 ;
      private decimal aP9_CroHIng2 ;
      private decimal aP10_CroHSal2 ;
      private string aP11_CroCCId ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element result buffers bound in initialize; each fetch overwrites element 0, which
      /// is then copied into the A fields.
      /// </summary>
      private short[] P002T2_A385HMId ;
      private bool[] P002T2_n385HMId ;
      private decimal[] P002T2_A636HMHIng1 ;
      private decimal[] P002T2_A637HMHSal1 ;
      private decimal[] P002T2_A638HMHIng2 ;
      private decimal[] P002T2_A639HMHSal2 ;
      private decimal[] P002T2_A631HMHsExtras ;
      private short[] P002T3_A1104CroNroJorn ;
      private string[] P002T3_A383CroGHId ;
      private int[] P002T3_A379CroFunId ;
      private DateTime[] P002T3_A378CroFecha ;
      private short[] P002T3_A385HMId ;
      private bool[] P002T3_n385HMId ;
      private decimal[] P002T3_A388CroHIng1 ;
      private bool[] P002T3_n388CroHIng1 ;
      private decimal[] P002T3_A389CroHSal1 ;
      private bool[] P002T3_n389CroHSal1 ;
      private decimal[] P002T3_A390CroHIng2 ;
      private bool[] P002T3_n390CroHIng2 ;
      private decimal[] P002T3_A391CroHSal2 ;
      private bool[] P002T3_n391CroHSal2 ;
      private decimal[] P002T3_A387CroHsExtra ;
      private bool[] P002T3_n387CroHsExtra ;
      private string[] P002T3_A1105CroCCId ;
      private bool[] P002T3_n1105CroCCId ;
      /// <summary>
      /// Record filled by pleecronograma in mode "G" when CroFunid is 0, and compared field by
      /// field with the inputs.
      /// </summary>
      private SdtSDTCronograma AV28SDTCronograma ;
   }

}
