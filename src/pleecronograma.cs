/*
 * Works out which working schedule applies to an employee or a schedule group on one date and
 * shift number, and fills an SdtSDTCronograma plus a found flag of "S" or "N". pleecronograma does
 * the lookup: executePrivate resets the structure and resolves the group id. It then tries, in
 * order, an employee-specific Cronogra row (type "F"), a group Cronogra row (type "T") and, on
 * non-holidays, the group's default schedule from GruposHo (type "H"). Each later step runs only
 * while nothing has been found. Each candidate goes by ref to pleehorario, and a zero return
 * counts as success. pleecronograma__default supplies the four SQL cursors and copies each fetched
 * row into the one-element buffers that initialize registers, so buffer order and result-column
 * order must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All state for one run lives in instance fields: inputs, output structure and cursor buffers.
   /// executePrivate mutates all of them, so two runs on one instance at the same time would
   /// overwrite each other.
   /// </summary>
   public class pleecronograma : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and owns a new context and loads its data stores, so
      /// IsMain is true and cleanup will close that context's connections. executeSubmit also uses
      /// it to get a separate instance for background work.
      /// </summary>
      public pleecronograma( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Constructor for calls from other procedures: it reuses the caller's context and
      /// connections. IsMain false keeps cleanup from closing them under the caller.
      /// </summary>
      public pleecronograma( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The inputs are copied into fields before initialize, which
      /// allocates the cursor buffers and a fresh output structure but leaves the inputs alone.
      /// Outputs are read back only after executePrivate returns. FunId 0 means no employee, and
      /// the lookup then works from aP1_GHId alone. aP3_BuscaDesdeTurno chooses the first step
      /// tried: 0 tries all three steps, 1 skips the employee row, and 2 or more tries only the
      /// group default.
      /// </summary>
      public void execute( int aP0_FunId ,
                           string aP1_GHId ,
                           DateTime aP2_MarFecha ,
                           short aP3_BuscaDesdeTurno ,
                           short aP4_MarNroJornada ,
                           out SdtSDTCronograma aP5_SDTCronograma ,
                           out string aP6_Encontro )
      {
         this.AV8FunId = aP0_FunId;
         this.AV17GHId = aP1_GHId;
         this.AV9MarFecha = aP2_MarFecha;
         this.AV14BuscaDesdeTurno = aP3_BuscaDesdeTurno;
         this.AV15MarNroJornada = aP4_MarNroJornada;
         this.AV12SDTCronograma = new SdtSDTCronograma(context) ;
         this.AV10Encontro = "" ;
         initialize();
         executePrivate();
         aP5_SDTCronograma=this.AV12SDTCronograma;
         aP6_Encontro=this.AV10Encontro;
      }

      /// <summary>
      /// Same lookup as execute, but the found flag ("S" or "N") comes back as the return value.
      /// The out value lands in the aP6_Encontro field.
      /// </summary>
      public string executeUdp( int aP0_FunId ,
                                string aP1_GHId ,
                                DateTime aP2_MarFecha ,
                                short aP3_BuscaDesdeTurno ,
                                short aP4_MarNroJornada ,
                                out SdtSDTCronograma aP5_SDTCronograma )
      {
         execute(aP0_FunId, aP1_GHId, aP2_MarFecha, aP3_BuscaDesdeTurno, aP4_MarNroJornada, out aP5_SDTCronograma, out aP6_Encontro);
         return AV10Encontro ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread, using a new instance that carries copies of the
      /// inputs and this context's submit configuration. The method returns without waiting for
      /// that run to finish.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 string aP1_GHId ,
                                 DateTime aP2_MarFecha ,
                                 short aP3_BuscaDesdeTurno ,
                                 short aP4_MarNroJornada ,
                                 out SdtSDTCronograma aP5_SDTCronograma ,
                                 out string aP6_Encontro )
      {
         pleecronograma objpleecronograma;
         objpleecronograma = new pleecronograma();
         objpleecronograma.AV8FunId = aP0_FunId;
         objpleecronograma.AV17GHId = aP1_GHId;
         objpleecronograma.AV9MarFecha = aP2_MarFecha;
         objpleecronograma.AV14BuscaDesdeTurno = aP3_BuscaDesdeTurno;
         objpleecronograma.AV15MarNroJornada = aP4_MarNroJornada;
         objpleecronograma.AV12SDTCronograma = new SdtSDTCronograma(context) ;
         objpleecronograma.AV10Encontro = "" ;
         objpleecronograma.context.SetSubmitInitialConfig(context);
         objpleecronograma.initialize();
         // The new instance, not this one, is passed as the state object, so the background run
         // works on its own fields and context.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpleecronograma);
         aP5_SDTCronograma=this.AV12SDTCronograma;
         aP6_Encontro=this.AV10Encontro;
      }

      /// <summary>
      /// Thread-pool callback: it runs the lookup on the instance passed as state, records any
      /// exception in the event log under the source name "PlanCapacitacion" and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pleecronograma)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// Core lookup. Once a step's pleehorario call returns 0, later steps are skipped and
      /// Tipocronograma keeps that step's letter. If no step succeeds, the structure keeps whatever
      /// the last attempt copied into it, while the flag stays "N".
      /// </summary>
      void executePrivate( )
      {
         // Every field gets an explicit zero or empty value before any step runs. Hmhsextantes
         // starts empty, so only a pleehorario call, which gets the structure by ref, can make the
         // final check near the end see "S".
         AV12SDTCronograma.gxTpr_Hmid = 0;
         AV12SDTCronograma.gxTpr_Hmdesc = "";
         AV12SDTCronograma.gxTpr_Hminactivo = 0;
         AV12SDTCronograma.gxTpr_Hmhing1 = 0;
         AV12SDTCronograma.gxTpr_Hmhsal1 = 0;
         AV12SDTCronograma.gxTpr_Hmhing2 = 0;
         AV12SDTCronograma.gxTpr_Hmhsal2 = 0;
         AV12SDTCronograma.gxTpr_Hmhsextrasaut = 0;
         AV12SDTCronograma.gxTpr_Hmhsextcumplio = 0;
         AV12SDTCronograma.gxTpr_Hmdnduracion = 0;
         AV12SDTCronograma.gxTpr_Hmdpduracion = 0;
         AV12SDTCronograma.gxTpr_Hmdpminimo = 0;
         AV12SDTCronograma.gxTpr_Hmhsextmin = 0;
         AV12SDTCronograma.gxTpr_Hmtoldespago = 0;
         AV12SDTCronograma.gxTpr_Hmunidadcomputo = 0;
         AV12SDTCronograma.gxTpr_Hmhuncomhext = 0;
         AV12SDTCronograma.gxTpr_Hmhuncomnoc = 0;
         AV12SDTCronograma.gxTpr_Hmhuncomfaltadas = 0;
         AV12SDTCronograma.gxTpr_Hmhuncomnoc = 0;
         AV12SDTCronograma.gxTpr_Hmhuncomtarde = 0;
         AV12SDTCronograma.gxTpr_Hmredaplidp = 0;
         AV12SDTCronograma.gxTpr_Hmhsextantes = "";
         AV12SDTCronograma.gxTpr_Hmhrredondeo = 0;
         AV12SDTCronograma.gxTpr_Hmhrajuste = 0;
         AV12SDTCronograma.gxTpr_Hmcondiafaltado = 0;
         AV12SDTCronograma.gxTpr_Hmconhsfaltadas = 0;
         AV12SDTCronograma.gxTpr_Hmcanthsdiarias = 0;
         AV12SDTCronograma.gxTpr_Hmconhenoc = 0;
         AV12SDTCronograma.gxTpr_Hmconhextras = 0;
         AV12SDTCronograma.gxTpr_Hmconhnoc = 0;
         AV12SDTCronograma.gxTpr_Hmconhnor = 0;
         AV12SDTCronograma.gxTpr_Hmconjornal = 0;
         AV12SDTCronograma.gxTpr_Hmfinhnoc = 0;
         AV12SDTCronograma.gxTpr_Hminihnoc = 0;
         AV12SDTCronograma.gxTpr_Hmtolentrada = 0;
         AV12SDTCronograma.gxTpr_Hmtolsalida = 0;
         AV12SDTCronograma.gxTpr_Hmigmarint = 0;
         AV12SDTCronograma.gxTpr_Croccid = "";
         AV12SDTCronograma.gxTpr_Ghid = "";
         AV12SDTCronograma.gxTpr_Tipocronograma = "";
         AV12SDTCronograma.gxTpr_Hmminhnoc = 0;
         AV12SDTCronograma.gxTpr_Hmcondpt = 0;
         AV12SDTCronograma.gxTpr_Hmuncondpt = 0;
         AV12SDTCronograma.gxTpr_Hmreddpt = 0;
         AV12SDTCronograma.gxTpr_Hmconhde = 0;
         AV12SDTCronograma.gxTpr_Hmuncomhde = 0;
         AV12SDTCronograma.gxTpr_Hmredhde = 0;
         AV12SDTCronograma.gxTpr_Croobservaciones = "";
         AV12SDTCronograma.gxTpr_Tipoobscod = "";
         AV12SDTCronograma.gxTpr_Hmnoccomplemento = 0;
         // The flag starts at "N", and each step below sets it to "S" only when pleehorario
         // reports 0.
         AV10Encontro = "N";
         // With no employee, the caller's group id is used as given, and Ghid in the structure
         // stays empty.
         if ( (0==AV8FunId) )
         {
            AV18GHIdAux = AV17GHId;
         }
         else
         {
            /* Using cursor P002M2 */
            pr_default.execute(0, new Object[] {AV8FunId});
            // Cursor 0 reads the employee's Funciona row and uses only the first row (break). When
            // FunId is nonzero, the caller's aP1_GHId is not used at all. If the employee has no
            // row, the body never runs and AV18GHIdAux stays empty, so the group steps run with an
            // empty group id.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = P002M2_A81FunId[0];
               A395GHId = P002M2_A395GHId[0];
               n395GHId = P002M2_n395GHId[0];
               AV18GHIdAux = A395GHId;
               AV12SDTCronograma.gxTpr_Ghid = A395GHId;
               break;
            }
            // Each cursor is closed right after its loop, including when the loop ends through a
            // break.
            pr_default.close(0);
         }
         // Employee step, type "F": it runs only for a real employee with BuscaDesdeTurno 0.
         // Example: FunId 25 with BuscaDesdeTurno 1 skips this step and goes to the group step;
         // FunId 0 skips it whatever the turno value is.
         if ( !(0==AV8FunId) && (0==AV14BuscaDesdeTurno) )
         {
            /* Using cursor P002M3 */
            pr_default.execute(1, new Object[] {AV9MarFecha, AV8FunId, AV15MarNroJornada});
            // Unlike the other loops, this one does not break, so every Cronogra row for that
            // date, employee and shift number is copied and checked in turn. A later row
            // overwrites the fields written by an earlier one, while the flag stays "S" once any
            // row has succeeded.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1104CroNroJorn = P002M3_A1104CroNroJorn[0];
               A378CroFecha = P002M3_A378CroFecha[0];
               A379CroFunId = P002M3_A379CroFunId[0];
               A385HMId = P002M3_A385HMId[0];
               n385HMId = P002M3_n385HMId[0];
               A388CroHIng1 = P002M3_A388CroHIng1[0];
               n388CroHIng1 = P002M3_n388CroHIng1[0];
               A389CroHSal1 = P002M3_A389CroHSal1[0];
               n389CroHSal1 = P002M3_n389CroHSal1[0];
               A390CroHIng2 = P002M3_A390CroHIng2[0];
               n390CroHIng2 = P002M3_n390CroHIng2[0];
               A391CroHSal2 = P002M3_A391CroHSal2[0];
               n391CroHSal2 = P002M3_n391CroHSal2[0];
               A387CroHsExtra = P002M3_A387CroHsExtra[0];
               n387CroHsExtra = P002M3_n387CroHsExtra[0];
               A1105CroCCId = P002M3_A1105CroCCId[0];
               n1105CroCCId = P002M3_n1105CroCCId[0];
               A1371CroObserva = P002M3_A1371CroObserva[0];
               n1371CroObserva = P002M3_n1371CroObserva[0];
               A1497TipoObsCod = P002M3_A1497TipoObsCod[0];
               n1497TipoObsCod = P002M3_n1497TipoObsCod[0];
               A383CroGHId = P002M3_A383CroGHId[0];
               // Only HMId, the two in/out time pairs, authorized extra hours, CCId, the
               // observation and the observation type come from the row. The null flags and
               // CroGHId read above are not used by this step.
               AV12SDTCronograma.gxTpr_Hmid = A385HMId;
               AV12SDTCronograma.gxTpr_Hmhing1 = A388CroHIng1;
               AV12SDTCronograma.gxTpr_Hmhsal1 = A389CroHSal1;
               AV12SDTCronograma.gxTpr_Hmhing2 = A390CroHIng2;
               AV12SDTCronograma.gxTpr_Hmhsal2 = A391CroHSal2;
               AV12SDTCronograma.gxTpr_Hmhsextrasaut = A387CroHsExtra;
               AV12SDTCronograma.gxTpr_Croccid = A1105CroCCId;
               AV12SDTCronograma.gxTpr_Croobservaciones = A1371CroObserva;
               AV12SDTCronograma.gxTpr_Tipoobscod = A1497TipoObsCod;
               // pleehorario receives the partly filled structure by ref and may complete or
               // change it; a zero AV16retN is taken as success.
               new pleehorario(context ).execute( ref  AV12SDTCronograma,  out  AV16retN) ;
               if ( (0==AV16retN) )
               {
                  AV12SDTCronograma.gxTpr_Tipocronograma = "F";
                  AV10Encontro = "S";
               }
               // Advances cursor 1 to its next row; the loop ends when the status reaches 101.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Reached whether or not the employee step ran; everything inside is skipped once a
         // schedule has been found.
         if ( ( StringUtil.StrCmp(AV10Encontro, "N") == 0 ) )
         {
            // Group step, type "T": it runs when BuscaDesdeTurno is 0 or 1, so a value of 2 or
            // more goes straight to the default step.
            if ( ! ( AV14BuscaDesdeTurno > 1 ) )
            {
               /* Using cursor P002M4 */
               pr_default.execute(2, new Object[] {AV9MarFecha, AV15MarNroJornada, AV18GHIdAux});
               // Cursor 2 matches date, shift number and group id, without the employee, and takes
               // only the first row. Observation fields are not copied here, so they keep the
               // reset values or whatever an earlier failed employee attempt left in them.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A383CroGHId = P002M4_A383CroGHId[0];
                  A1104CroNroJorn = P002M4_A1104CroNroJorn[0];
                  A378CroFecha = P002M4_A378CroFecha[0];
                  A379CroFunId = P002M4_A379CroFunId[0];
                  A385HMId = P002M4_A385HMId[0];
                  n385HMId = P002M4_n385HMId[0];
                  A388CroHIng1 = P002M4_A388CroHIng1[0];
                  n388CroHIng1 = P002M4_n388CroHIng1[0];
                  A389CroHSal1 = P002M4_A389CroHSal1[0];
                  n389CroHSal1 = P002M4_n389CroHSal1[0];
                  A390CroHIng2 = P002M4_A390CroHIng2[0];
                  n390CroHIng2 = P002M4_n390CroHIng2[0];
                  A391CroHSal2 = P002M4_A391CroHSal2[0];
                  n391CroHSal2 = P002M4_n391CroHSal2[0];
                  A387CroHsExtra = P002M4_A387CroHsExtra[0];
                  n387CroHsExtra = P002M4_n387CroHsExtra[0];
                  A1105CroCCId = P002M4_A1105CroCCId[0];
                  n1105CroCCId = P002M4_n1105CroCCId[0];
                  AV12SDTCronograma.gxTpr_Hmid = A385HMId;
                  AV12SDTCronograma.gxTpr_Hmhing1 = A388CroHIng1;
                  AV12SDTCronograma.gxTpr_Hmhsal1 = A389CroHSal1;
                  AV12SDTCronograma.gxTpr_Hmhing2 = A390CroHIng2;
                  AV12SDTCronograma.gxTpr_Hmhsal2 = A391CroHSal2;
                  AV12SDTCronograma.gxTpr_Hmhsextrasaut = A387CroHsExtra;
                  AV12SDTCronograma.gxTpr_Croccid = A1105CroCCId;
                  new pleehorario(context ).execute( ref  AV12SDTCronograma,  out  AV16retN) ;
                  if ( (0==AV16retN) )
                  {
                     AV12SDTCronograma.gxTpr_Tipocronograma = "T";
                     AV10Encontro = "S";
                  }
                  break;
               }
               pr_default.close(2);
            }
         }
         // Default step, type "H": it runs only for shift number 1 and only when nothing was
         // found. It does not depend on BuscaDesdeTurno, and a second shift never falls back to
         // the group default.
         if ( (StringUtil.StrCmp(AV10Encontro, "N")==0) && (AV15MarNroJornada==1) )
         {
            /* Using cursor P002M5 */
            pr_default.execute(3, new Object[] {AV18GHIdAux});
            // Cursor 3 reads the group's holiday calendar id and default schedule id; only the
            // first row is used.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A395GHId = P002M5_A395GHId[0];
               n395GHId = P002M5_n395GHId[0];
               A553GHCalFerId = P002M5_A553GHCalFerId[0];
               n553GHCalFerId = P002M5_n553GHCalFerId[0];
               A555GHHMId = P002M5_A555GHHMId[0];
               n555GHHMId = P002M5_n555GHHMId[0];
               // pesferiado checks the date against the group's calendar. Only a zero result leads
               // to the default schedule, so when the result is nonzero the flag stays "N".
               new pesferiado(context ).execute(  A553GHCalFerId,  AV9MarFecha, out  AV13EsFeriado) ;
               if ( (0==AV13EsFeriado) )
               {
                  // The times, extra hours and CCId are zeroed before pleehorario sees the
                  // structure, which discards values copied by a failed earlier step.
                  AV12SDTCronograma.gxTpr_Hmid = A555GHHMId;
                  AV12SDTCronograma.gxTpr_Hmhing1 = 0;
                  AV12SDTCronograma.gxTpr_Hmhsal1 = 0;
                  AV12SDTCronograma.gxTpr_Hmhing2 = 0;
                  AV12SDTCronograma.gxTpr_Hmhsal2 = 0;
                  AV12SDTCronograma.gxTpr_Hmhsextrasaut = 0;
                  AV12SDTCronograma.gxTpr_Croccid = "";
                  new pleehorario(context ).execute( ref  AV12SDTCronograma,  out  AV16retN) ;
                  if ( (0==AV16retN) )
                  {
                     AV12SDTCronograma.gxTpr_Tipocronograma = "H";
                     AV10Encontro = "S";
                  }
               }
               break;
            }
            pr_default.close(3);
         }
         // Runs on every path, found or not. Example: Hmhsextantes "S" with Hmhsextrasaut 1.5
         // copies 1.5 into Hmhsextrasautantes. Hmhsextantes "S" with 0, or any other flag value,
         // stores 0.
         if ( ( StringUtil.StrCmp(AV12SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 ) && ( AV12SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal(0) ) )
         {
            AV12SDTCronograma.gxTpr_Hmhsextrasautantes = AV12SDTCronograma.gxTpr_Hmhsextrasaut;
         }
         else
         {
            AV12SDTCronograma.gxTpr_Hmhsextrasautantes = 0;
         }
         // executePrivate calls cleanup itself, so both execute and the background run end here.
         cleanup();
      }

      /// <summary>
      /// Closes this run's resources: connections only when the instance owns its context (IsMain),
      /// then ExitApp.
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

      /// <summary>
      /// Has nothing to close, because executePrivate closes every cursor right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It replaces the output structure with a new one and
      /// allocates a one-element array for each selected column and null flag. It then hands these
      /// arrays to a DataStoreProvider, which writes each fetched row into them; executePrivate
      /// reads them at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV12SDTCronograma = new SdtSDTCronograma(context);
         AV10Encontro = "";
         scmdbuf = "";
         P002M2_A81FunId = new int[1] ;
         P002M2_A395GHId = new string[] {""} ;
         P002M2_n395GHId = new bool[] {false} ;
         A395GHId = "";
         AV18GHIdAux = "";
         P002M3_A1104CroNroJorn = new short[1] ;
         P002M3_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         P002M3_A379CroFunId = new int[1] ;
         P002M3_A385HMId = new short[1] ;
         P002M3_n385HMId = new bool[] {false} ;
         P002M3_A388CroHIng1 = new decimal[1] ;
         P002M3_n388CroHIng1 = new bool[] {false} ;
         P002M3_A389CroHSal1 = new decimal[1] ;
         P002M3_n389CroHSal1 = new bool[] {false} ;
         P002M3_A390CroHIng2 = new decimal[1] ;
         P002M3_n390CroHIng2 = new bool[] {false} ;
         P002M3_A391CroHSal2 = new decimal[1] ;
         P002M3_n391CroHSal2 = new bool[] {false} ;
         P002M3_A387CroHsExtra = new decimal[1] ;
         P002M3_n387CroHsExtra = new bool[] {false} ;
         P002M3_A1105CroCCId = new string[] {""} ;
         P002M3_n1105CroCCId = new bool[] {false} ;
         P002M3_A1371CroObserva = new string[] {""} ;
         P002M3_n1371CroObserva = new bool[] {false} ;
         P002M3_A1497TipoObsCod = new string[] {""} ;
         P002M3_n1497TipoObsCod = new bool[] {false} ;
         P002M3_A383CroGHId = new string[] {""} ;
         A378CroFecha = DateTime.MinValue;
         A1105CroCCId = "";
         A1371CroObserva = "";
         A1497TipoObsCod = "";
         A383CroGHId = "";
         P002M4_A383CroGHId = new string[] {""} ;
         P002M4_A1104CroNroJorn = new short[1] ;
         P002M4_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         P002M4_A379CroFunId = new int[1] ;
         P002M4_A385HMId = new short[1] ;
         P002M4_n385HMId = new bool[] {false} ;
         P002M4_A388CroHIng1 = new decimal[1] ;
         P002M4_n388CroHIng1 = new bool[] {false} ;
         P002M4_A389CroHSal1 = new decimal[1] ;
         P002M4_n389CroHSal1 = new bool[] {false} ;
         P002M4_A390CroHIng2 = new decimal[1] ;
         P002M4_n390CroHIng2 = new bool[] {false} ;
         P002M4_A391CroHSal2 = new decimal[1] ;
         P002M4_n391CroHSal2 = new bool[] {false} ;
         P002M4_A387CroHsExtra = new decimal[1] ;
         P002M4_n387CroHsExtra = new bool[] {false} ;
         P002M4_A1105CroCCId = new string[] {""} ;
         P002M4_n1105CroCCId = new bool[] {false} ;
         P002M5_A395GHId = new string[] {""} ;
         P002M5_n395GHId = new bool[] {false} ;
         P002M5_A553GHCalFerId = new string[] {""} ;
         P002M5_n553GHCalFerId = new bool[] {false} ;
         P002M5_A555GHHMId = new short[1] ;
         P002M5_n555GHHMId = new bool[] {false} ;
         A553GHCalFerId = "";
         // The outer array is indexed by cursor number 0 to 3 (P002M2 to P002M5). The order of
         // arrays inside each entry must match the buf indices in
         // pleecronograma__default.getResults, or every later column shifts into the wrong slot.
         pr_default = new DataStoreProvider(context, new pleecronograma__default(),
            new Object[][] {
                new Object[] {
               P002M2_A81FunId, P002M2_A395GHId, P002M2_n395GHId
               }
               , new Object[] {
               P002M3_A1104CroNroJorn, P002M3_A378CroFecha, P002M3_A379CroFunId, P002M3_A385HMId, P002M3_n385HMId, P002M3_A388CroHIng1, P002M3_n388CroHIng1, P002M3_A389CroHSal1, P002M3_n389CroHSal1, P002M3_A390CroHIng2,
               P002M3_n390CroHIng2, P002M3_A391CroHSal2, P002M3_n391CroHSal2, P002M3_A387CroHsExtra, P002M3_n387CroHsExtra, P002M3_A1105CroCCId, P002M3_n1105CroCCId, P002M3_A1371CroObserva, P002M3_n1371CroObserva, P002M3_A1497TipoObsCod,
               P002M3_n1497TipoObsCod, P002M3_A383CroGHId
               }
               , new Object[] {
               P002M4_A383CroGHId, P002M4_A1104CroNroJorn, P002M4_A378CroFecha, P002M4_A379CroFunId, P002M4_A385HMId, P002M4_n385HMId, P002M4_A388CroHIng1, P002M4_n388CroHIng1, P002M4_A389CroHSal1, P002M4_n389CroHSal1,
               P002M4_A390CroHIng2, P002M4_n390CroHIng2, P002M4_A391CroHSal2, P002M4_n391CroHSal2, P002M4_A387CroHsExtra, P002M4_n387CroHsExtra, P002M4_A1105CroCCId, P002M4_n1105CroCCId
               }
               , new Object[] {
               P002M5_A395GHId, P002M5_A553GHCalFerId, P002M5_n553GHCalFerId, P002M5_A555GHHMId, P002M5_n555GHHMId
               }
            }
         );
         // Clears the context error code, so the run starts with no error recorded.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0, 1, or 2 and above decide which lookup steps are skipped (see execute).
      /// </summary>
      private short AV14BuscaDesdeTurno ;
      /// <summary>
      /// Shift number within the day; the value 1 enables the group default step.
      /// </summary>
      private short AV15MarNroJornada ;
      private short A1104CroNroJorn ;
      private short A385HMId ;
      private short AV16retN ;
      private short A555GHHMId ;
      private short AV13EsFeriado ;
      private int AV8FunId ;
      private int A81FunId ;
      private int A379CroFunId ;
      private decimal A388CroHIng1 ;
      private decimal A389CroHSal1 ;
      private decimal A390CroHIng2 ;
      private decimal A391CroHSal2 ;
      private decimal A387CroHsExtra ;
      private string AV17GHId ;
      /// <summary>
      /// Found flag: "N" while searching, "S" once a step's pleehorario call returned 0, and empty
      /// only before executePrivate runs.
      /// </summary>
      private string AV10Encontro ;
      private string scmdbuf ;
      private string A395GHId ;
      /// <summary>
      /// Group id used by cursors 2 and 3: the caller's value when FunId is 0, otherwise the
      /// employee's group from Funciona.
      /// </summary>
      private string AV18GHIdAux ;
      private string A1105CroCCId ;
      private string A1371CroObserva ;
      private string A1497TipoObsCod ;
      private string A383CroGHId ;
      private string A553GHCalFerId ;
      private DateTime AV9MarFecha ;
      private DateTime A378CroFecha ;
      private bool n395GHId ;
      private bool n385HMId ;
      private bool n388CroHIng1 ;
      private bool n389CroHSal1 ;
      private bool n390CroHIng2 ;
      private bool n391CroHSal2 ;
      private bool n387CroHsExtra ;
      private bool n1105CroCCId ;
      private bool n1371CroObserva ;
      private bool n1497TipoObsCod ;
      private bool n553GHCalFerId ;
      private bool n555GHHMId ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the four cursors of pleecronograma__default by index and fills the buffers registered
      /// in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for cursor 0. The P002M3, P002M4 and P002M5 sets below serve
      /// cursors 1, 2 and 3 the same way, pairing values with n-prefixed null flags where
      /// getResults reads one.
      /// </summary>
      private int[] P002M2_A81FunId ;
      private string[] P002M2_A395GHId ;
      private bool[] P002M2_n395GHId ;
      private short[] P002M3_A1104CroNroJorn ;
      private DateTime[] P002M3_A378CroFecha ;
      private int[] P002M3_A379CroFunId ;
      private short[] P002M3_A385HMId ;
      private bool[] P002M3_n385HMId ;
      private decimal[] P002M3_A388CroHIng1 ;
      private bool[] P002M3_n388CroHIng1 ;
      private decimal[] P002M3_A389CroHSal1 ;
      private bool[] P002M3_n389CroHSal1 ;
      private decimal[] P002M3_A390CroHIng2 ;
      private bool[] P002M3_n390CroHIng2 ;
      private decimal[] P002M3_A391CroHSal2 ;
      private bool[] P002M3_n391CroHSal2 ;
      private decimal[] P002M3_A387CroHsExtra ;
      private bool[] P002M3_n387CroHsExtra ;
      private string[] P002M3_A1105CroCCId ;
      private bool[] P002M3_n1105CroCCId ;
      private string[] P002M3_A1371CroObserva ;
      private bool[] P002M3_n1371CroObserva ;
      private string[] P002M3_A1497TipoObsCod ;
      private bool[] P002M3_n1497TipoObsCod ;
      private string[] P002M3_A383CroGHId ;
      private string[] P002M4_A383CroGHId ;
      private short[] P002M4_A1104CroNroJorn ;
      private DateTime[] P002M4_A378CroFecha ;
      private int[] P002M4_A379CroFunId ;
      private short[] P002M4_A385HMId ;
      private bool[] P002M4_n385HMId ;
      private decimal[] P002M4_A388CroHIng1 ;
      private bool[] P002M4_n388CroHIng1 ;
      private decimal[] P002M4_A389CroHSal1 ;
      private bool[] P002M4_n389CroHSal1 ;
      private decimal[] P002M4_A390CroHIng2 ;
      private bool[] P002M4_n390CroHIng2 ;
      private decimal[] P002M4_A391CroHSal2 ;
      private bool[] P002M4_n391CroHSal2 ;
      private decimal[] P002M4_A387CroHsExtra ;
      private bool[] P002M4_n387CroHsExtra ;
      private string[] P002M4_A1105CroCCId ;
      private bool[] P002M4_n1105CroCCId ;
      private string[] P002M5_A395GHId ;
      private bool[] P002M5_n395GHId ;
      private string[] P002M5_A553GHCalFerId ;
      private bool[] P002M5_n553GHCalFerId ;
      private short[] P002M5_A555GHHMId ;
      private bool[] P002M5_n555GHHMId ;
      /// <summary>
      /// These receive the out values when executeUdp calls execute; executeUdp returns the found
      /// flag from AV10Encontro instead.
      /// </summary>
      private SdtSDTCronograma aP5_SDTCronograma ;
      private string aP6_Encontro ;
      private SdtSDTCronograma AV12SDTCronograma ;
   }


   /// <summary>
   /// Cursor catalog for this procedure: SQL text, parameter definitions and the mapping of result
   /// columns into the fetch buffers.
   /// </summary>
   public class pleecronograma__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the four cursors in the index order executePrivate uses: 0 employee group, 1
      /// employee schedule, 2 group schedule, 3 group defaults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Shared by every instance and filled on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002M2;
            // The values passed to pr_default.execute for each cursor are listed in the same order
            // as these definitions.
            prmP002M2 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0)
            };
            Object[] prmP002M3;
            prmP002M3 = new Object[] {
            new ParDef("@AV9MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV8FunId",GXType.Int32,9,0) ,
            new ParDef("@AV15MarNroJornada",GXType.Int16,1,0)
            };
            Object[] prmP002M4;
            prmP002M4 = new Object[] {
            new ParDef("@AV9MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV15MarNroJornada",GXType.Int16,1,0) ,
            new ParDef("@AV18GHIdAux",GXType.Char,10,0)
            };
            // The group id is declared as a 10-character Char, matching the 10-character reads of
            // GHId and CroGHId in getResults.
            Object[] prmP002M5;
            prmP002M5 = new Object[] {
            new ParDef("@AV18GHIdAux",GXType.Char,10,0)
            };
            // All four queries read WITH (NOLOCK), so they can see rows that other transactions
            // have not yet committed.
            def= new CursorDef[] {
                new CursorDef("P002M2", "SELECT [FunId], [GHId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002M3", "SELECT [CroNroJorn], [CroFecha], [CroFunId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId], [CroObserva], [TipoObsCod], [CroGHId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @AV9MarFecha and [CroFunId] = @AV8FunId and [CroNroJorn] = @AV15MarNroJornada ORDER BY [CroFecha], [CroFunId], [CroNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002M4", "SELECT [CroGHId], [CroNroJorn], [CroFecha], [CroFunId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId] FROM [Cronogra] WITH (NOLOCK) WHERE ([CroFecha] = @AV9MarFecha) AND ([CroNroJorn] = @AV15MarNroJornada) AND ([CroGHId] = @AV18GHIdAux) ORDER BY [CroFecha] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002M5", "SELECT [GHId], [GHCalFerId], [GHHMId] FROM [GruposHo] WITH (NOLOCK) WHERE [GHId] = @AV18GHIdAux ORDER BY [GHId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M5,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, the entry registered for that cursor
      /// in initialize. Column positions are 1-based, and each nullable column's wasNull flag goes
      /// in the slot after its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Funciona row: FunId, then GHId as 10 characters, followed by its null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Cronogra row for cursor 1: 13 columns into 22 slots. CCId is read as 12
               // characters and CroObserva as varchar; the last column, CroGHId, has no null flag.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(6) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(7) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(8) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(9) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 12) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 10) ;
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 10) ;
                  return;
               // Cursor 2 row: CroGHId first, then the same schedule columns as cursor 1 up to
               // CCId, in 18 slots.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(6) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(7) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(8) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(9) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(10) ;
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getString(11, 12) ;
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  return;
               // GruposHo row: GHId with no null flag slot, then the one-character calendar id and
               // the default schedule id, each followed by its null flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
