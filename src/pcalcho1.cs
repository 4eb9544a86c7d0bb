/*
 * Computes one employee's daily hour breakdown by comparing up to two entry/exit punch pairs with
 * a schedule object, and fills a result object with normal, night, extra, missing, paid-break and
 * excess-break hours, lateness and early-leave figures, plus lists of errors and warnings. The
 * public entry points copy the inputs into fields and call executePrivate, which validates,
 * converts punches and schedule values, fills a blank schedule from the punches, applies
 * tolerances and a midnight shift, then runs one case chosen by whether the schedule and the
 * punches have one or two blocks. The cases share the AV68Ent/AV59Sal window fields with S111,
 * which leaves the night overlap of that window in AV58Noc, so each window must be set just before
 * the call and its result read right after. The totals then pass through predond and pcantfraccion
 * before being copied out. The schedule object is edited in place throughout and is reloaded at
 * the end from an XML snapshot taken at the start.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// All inputs, intermediate values and outputs live in instance fields rather than locals, so
   /// one instance holds the state of exactly one run, and the fields AV68Ent, AV59Sal and AV58Noc
   /// serve as the argument and return slots of S111. An instance therefore must not serve two
   /// calculations at the same time, which is why executeSubmit builds a separate instance before
   /// queueing its work.
   /// </summary>
   public class pcalcho1 : GXProcedure
   {
      /// <summary>
      /// Standalone construction: a new GxContext is created and its data stores are loaded, and
      /// IsMain is set so that cleanup later closes that context's connections, since this instance
      /// owns them.
      /// </summary>
      public pcalcho1( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Construction inside a caller's context: the given context is shared, and IsMain stays
      /// false so cleanup leaves open the connections the caller still needs.
      /// </summary>
      public pcalcho1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: the seven values and the schedule object are copied into fields,
      /// the whole calculation runs on the calling thread, and the result object comes back through
      /// the out parameter. The schedule is the caller's own reference; executePrivate edits it in
      /// place and reloads it from its XML snapshot at the end.
      /// </summary>
      public void execute( int aP0_FunId ,
                           DateTime aP1_Fecha ,
                           short aP2_MarNroJornada ,
                           decimal aP3_Ent1 ,
                           decimal aP4_Ent2 ,
                           decimal aP5_Sal1 ,
                           decimal aP6_Sal2 ,
                           SdtSDTCronograma aP7_SDTCronograma ,
                           out SdtsdtCalculoHoras aP8_sdtCalculoHoras )
      {
         this.AV12FunId = aP0_FunId;
         this.AV13Fecha = aP1_Fecha;
         this.AV49MarNroJornada = aP2_MarNroJornada;
         this.AV64Ent1 = aP3_Ent1;
         this.AV65Ent2 = aP4_Ent2;
         this.AV66Sal1 = aP5_Sal1;
         this.AV67Sal2 = aP6_Sal2;
         this.AV60SDTCronograma = aP7_SDTCronograma;
         // initialize, called next, assigns yet another new SdtsdtCalculoHoras to this field, so
         // the object handed back is the one created there; executePrivate then clears its lists
         // and zeroes its totals before filling it.
         this.AV14sdtCalculoHoras = new SdtsdtCalculoHoras(context) ;
         // initialize has to run before executePrivate because it builds pr_default and the P00312
         // row buffers that the turn lookup reads, resets the string fields and clears the error
         // code on the context.
         initialize();
         executePrivate();
         aP8_sdtCalculoHoras=this.AV14sdtCalculoHoras;
      }

      /// <summary>
      /// Returns the result instead of using an out parameter; the inner execute writes its out
      /// value into the aP8_sdtCalculoHoras field, and the return reads AV14sdtCalculoHoras, which
      /// refers to that same object once execute has finished.
      /// </summary>
      public SdtsdtCalculoHoras executeUdp( int aP0_FunId ,
                                            DateTime aP1_Fecha ,
                                            short aP2_MarNroJornada ,
                                            decimal aP3_Ent1 ,
                                            decimal aP4_Ent2 ,
                                            decimal aP5_Sal1 ,
                                            decimal aP6_Sal2 ,
                                            SdtSDTCronograma aP7_SDTCronograma )
      {
         execute(aP0_FunId, aP1_Fecha, aP2_MarNroJornada, aP3_Ent1, aP4_Ent2, aP5_Sal1, aP6_Sal2, aP7_SDTCronograma, out aP8_sdtCalculoHoras);
         return AV14sdtCalculoHoras ;
      }

      /// <summary>
      /// Background variant: a fresh instance with its own context receives copies of the inputs,
      /// so the queued run works on its own fields and never touches the working fields of this
      /// instance.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 DateTime aP1_Fecha ,
                                 short aP2_MarNroJornada ,
                                 decimal aP3_Ent1 ,
                                 decimal aP4_Ent2 ,
                                 decimal aP5_Sal1 ,
                                 decimal aP6_Sal2 ,
                                 SdtSDTCronograma aP7_SDTCronograma ,
                                 out SdtsdtCalculoHoras aP8_sdtCalculoHoras )
      {
         pcalcho1 objpcalcho1;
         objpcalcho1 = new pcalcho1();
         objpcalcho1.AV12FunId = aP0_FunId;
         objpcalcho1.AV13Fecha = aP1_Fecha;
         objpcalcho1.AV49MarNroJornada = aP2_MarNroJornada;
         objpcalcho1.AV64Ent1 = aP3_Ent1;
         objpcalcho1.AV65Ent2 = aP4_Ent2;
         objpcalcho1.AV66Sal1 = aP5_Sal1;
         objpcalcho1.AV67Sal2 = aP6_Sal2;
         objpcalcho1.AV60SDTCronograma = aP7_SDTCronograma;
         objpcalcho1.AV14sdtCalculoHoras = new SdtsdtCalculoHoras(context) ;
         objpcalcho1.context.SetSubmitInitialConfig(context);
         objpcalcho1.initialize();
         // The work is queued on the .NET thread pool through executePrivateCatch, wrapped by
         // PropagateCulture, and this method returns at once without waiting for the queued run to
         // finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcalcho1);
         aP8_sdtCalculoHoras=this.AV14sdtCalculoHoras;
      }

      /// <summary>
      /// Pool-thread wrapper: the state object is the instance prepared by executeSubmit; any
      /// exception from the run is written to the event log under the name PlanCapacitacion and
      /// then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcalcho1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Core calculation in a fixed order: reset the result, validate into Errores, convert
      /// punches and schedule values, rebuild an empty schedule from the punches, snap punches by
      /// tolerance, shift late-evening entries back a day, then run exactly one case for the shape
      /// of schedule and punches. Afterwards it applies the night minimum, processes every total,
      /// copies the totals out and reloads the schedule. Validation errors never stop the run, so
      /// totals are produced even for invalid input.
      /// </summary>
      void executePrivate( )
      {
         // Snapshot of the caller's schedule taken before any of its fields change; the last step
         // reloads it from this string so the conversions and fills made during the run are
         // replaced by the values the schedule arrived with.
         AV71SDTCronogramaXml = AV60SDTCronograma.ToXml(false, true, "", "");
         // The result object is cleared field by field so that every total starts at zero even
         // when the chosen case never assigns it.
         AV14sdtCalculoHoras.gxTpr_Avisos.Clear();
         AV14sdtCalculoHoras.gxTpr_Errores.Clear();
         AV14sdtCalculoHoras.gxTpr_Marcntlt = 0;
         AV14sdtCalculoHoras.gxTpr_Mardiafaltado = 0;
         AV14sdtCalculoHoras.gxTpr_Marhsextnocturnas = 0;
         AV14sdtCalculoHoras.gxTpr_Marhsextras = 0;
         AV14sdtCalculoHoras.gxTpr_Marhsfaltadas = 0;
         AV14sdtCalculoHoras.gxTpr_Marhsnocturnas = 0;
         AV14sdtCalculoHoras.gxTpr_Marhsnormales = 0;
         AV14sdtCalculoHoras.gxTpr_Marjornaltra = 0;
         AV14sdtCalculoHoras.gxTpr_Marminlt = 0;
         AV14sdtCalculoHoras.gxTpr_Mcntltarde = 0;
         AV14sdtCalculoHoras.gxTpr_Mcntranterior = 0;
         AV14sdtCalculoHoras.gxTpr_Mhdescanso = 0;
         AV14sdtCalculoHoras.gxTpr_Mhltarde = 0;
         AV14sdtCalculoHoras.gxTpr_Mhretanterior = 0;
         AV14sdtCalculoHoras.gxTpr_Mhtottrabajado = 0;
         AV14sdtCalculoHoras.gxTpr_Mhtrabmas = 0;
         AV14sdtCalculoHoras.gxTpr_Mhtrabmenos = 0;
         AV14sdtCalculoHoras.gxTpr_Marhsdpt = 0;
         AV14sdtCalculoHoras.gxTpr_Marhshde = 0;
         // Validation only appends messages to Errores and never returns early; the calculation
         // below still runs, so callers must check Errores to know whether the totals can be
         // trusted as meaningful.
         if ( AV60SDTCronograma.gxTpr_Hminactivo == 1 )
         {
            Gx_msg = "El horario está inactivo";
            AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
         }
         // An empty turn id is itself an error; only a non-empty id is looked up to read the
         // turn's inactive flag.
         if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Ghid, "") == 0 )
         {
            Gx_msg = "Funcionario no tiene turno asignado";
            AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
         }
         else
         {
            AV19GHId = AV60SDTCronograma.gxTpr_Ghid;
            /* Using cursor P00312 */
            pr_default.execute(0, new Object[] {AV19GHId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A395GHId = P00312_A395GHId[0];
               A1334GHInactivo = P00312_A1334GHInactivo[0];
               if ( A1334GHInactivo == 1 )
               {
                  Gx_msg = "El turno está inactivo";
                  AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
               }
               break;
            }
            // The cursor is closed right after its single read; CloseOpenCursors, which cleanup
            // calls, is empty, so this is the only place it gets closed.
            pr_default.close(0);
         }
         // A Hmid of zero means no schedule record is attached; punches without a schedule are an
         // error, while a day with neither schedule nor punches passes this check silently.
         if ( ! (AV60SDTCronograma.gxTpr_Hmid!=0) && ( ( AV64Ent1 != Convert.ToDecimal( 0 )) || ( AV65Ent2 != Convert.ToDecimal( 0 )) || ( AV66Sal1 != Convert.ToDecimal( 0 )) || ( AV67Sal2 != Convert.ToDecimal( 0 ))) )
         {
            Gx_msg = "Tiene marcas pero no tiene cronograma";
            AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
         }
         // && binds tighter than ||, so this reads as first entry without first exit, or second
         // entry without second exit; for example an entry of 8 with a first exit of 0 adds the
         // message even when the second pair is complete.
         if ( ( AV64Ent1 != Convert.ToDecimal( 0 )) && ( AV66Sal1 == Convert.ToDecimal( 0 )) || ( AV65Ent2 != Convert.ToDecimal( 0 )) && ( AV67Sal2 == Convert.ToDecimal( 0 )) )
         {
            Gx_msg = "Tiene entrada pero no tiene salida";
            AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
         }
         // Mirror of the previous check: an exit punch whose matching entry is zero, in either
         // pair, adds the message.
         if ( ( AV64Ent1 == Convert.ToDecimal( 0 )) && ( AV66Sal1 != Convert.ToDecimal( 0 )) || ( AV65Ent2 == Convert.ToDecimal( 0 )) && ( AV67Sal2 != Convert.ToDecimal( 0 )) )
         {
            Gx_msg = "Tiene salida pero no tiene entrada";
            AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
         }
         // Anything in the second pair while both first-pair values are zero is reported, since
         // the cases below expect the first pair to be filled before the second.
         if ( ( ( AV65Ent2 != Convert.ToDecimal( 0 )) || ( AV67Sal2 != Convert.ToDecimal( 0 )) ) && ( AV64Ent1 == Convert.ToDecimal( 0 )) && ( AV66Sal1 == Convert.ToDecimal( 0 )) )
         {
            Gx_msg = "Tiene segundo horario pero no tiene primero";
            AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
         }
         // Working copies are made so the raw inputs stay untouched; pcnvhrdecmin in mode D
         // rewrites all four by reference, and the argument order ing1, sal1, ing2, sal2 is the
         // same one used later for the schedule times, which keeps punches and schedule on one
         // scale.
         AV8MarHIng1 = AV64Ent1;
         AV10MarHIng2 = AV65Ent2;
         AV9MarHSal1 = AV66Sal1;
         AV11MarHSal2 = AV67Sal2;
         new pcnvhrdecmin(context ).execute( "D", ref  AV8MarHIng1, ref  AV9MarHSal1, ref  AV10MarHIng2, ref  AV11MarHSal2) ;
         // The Real copies freeze the converted punches before tolerance snapping, the midnight
         // shift and the break adjustments alter the working copies; the MH figures (worked time,
         // break, lateness, early leave) are computed from these copies so they reflect what was
         // actually punched.
         AV37MarHIng1Real = AV8MarHIng1;
         AV38MarHIng2Real = AV10MarHIng2;
         AV39MarHSal1Real = AV9MarHSal1;
         AV40MarHSal2Real = AV11MarHSal2;
         // Each schedule parameter from here down to Hmminhnoc goes through pcantdecimal with
         // 0.60m, its value passed as both first and third argument; the second assignment
         // overwrites the first, so the field ends with whatever the call leaves in the third
         // argument. These edits land on the caller's object until the final reload.
         GXt_decimal1 = AV60SDTCronograma.gxTpr_Hmdpduracion;
         GXt_decimal2 = 0.60m;
         GXt_decimal3 = AV60SDTCronograma.gxTpr_Hmdpduracion;
         new pcantdecimal(context ).execute( ref  GXt_decimal1, ref  GXt_decimal2, ref  GXt_decimal3) ;
         AV60SDTCronograma.gxTpr_Hmdpduracion = GXt_decimal1;
         AV60SDTCronograma.gxTpr_Hmdpduracion = GXt_decimal3;
         GXt_decimal4 = AV60SDTCronograma.gxTpr_Hmdnduracion;
         GXt_decimal5 = 0.60m;
         GXt_decimal6 = AV60SDTCronograma.gxTpr_Hmdnduracion;
         new pcantdecimal(context ).execute( ref  GXt_decimal4, ref  GXt_decimal5, ref  GXt_decimal6) ;
         AV60SDTCronograma.gxTpr_Hmdnduracion = GXt_decimal4;
         AV60SDTCronograma.gxTpr_Hmdnduracion = GXt_decimal6;
         // Hmhsextmin is the shortest span that counts as extras: every extras block compares its
         // span against it and keeps zero when the span is shorter.
         GXt_decimal7 = AV60SDTCronograma.gxTpr_Hmhsextmin;
         GXt_decimal8 = 0.60m;
         GXt_decimal9 = AV60SDTCronograma.gxTpr_Hmhsextmin;
         new pcantdecimal(context ).execute( ref  GXt_decimal7, ref  GXt_decimal8, ref  GXt_decimal9) ;
         AV60SDTCronograma.gxTpr_Hmhsextmin = GXt_decimal7;
         AV60SDTCronograma.gxTpr_Hmhsextmin = GXt_decimal9;
         // Hmdpminimo is the amount of counted or worked time that must be reached before
         // Hmdpduracion is credited to normal hours or recorded in AV73MarHsDPT.
         GXt_decimal10 = AV60SDTCronograma.gxTpr_Hmdpminimo;
         GXt_decimal11 = 0.60m;
         GXt_decimal12 = AV60SDTCronograma.gxTpr_Hmdpminimo;
         new pcantdecimal(context ).execute( ref  GXt_decimal10, ref  GXt_decimal11, ref  GXt_decimal12) ;
         AV60SDTCronograma.gxTpr_Hmdpminimo = GXt_decimal10;
         AV60SDTCronograma.gxTpr_Hmdpminimo = GXt_decimal12;
         // Hmtoldespago is the margin beyond the allowed break within which a longer break is
         // pulled back to exactly the allowance instead of being reported.
         GXt_decimal13 = AV60SDTCronograma.gxTpr_Hmtoldespago;
         GXt_decimal14 = 0.60m;
         GXt_decimal15 = AV60SDTCronograma.gxTpr_Hmtoldespago;
         new pcantdecimal(context ).execute( ref  GXt_decimal13, ref  GXt_decimal14, ref  GXt_decimal15) ;
         AV60SDTCronograma.gxTpr_Hmtoldespago = GXt_decimal13;
         AV60SDTCronograma.gxTpr_Hmtoldespago = GXt_decimal15;
         // Hmunidadcomputo is the unit predond receives with the normal-hours total; the unit
         // fields that follow play the same part for extras, night hours, missing hours, lateness,
         // paid break and excess break.
         GXt_decimal16 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
         GXt_decimal17 = 0.60m;
         GXt_decimal18 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
         new pcantdecimal(context ).execute( ref  GXt_decimal16, ref  GXt_decimal17, ref  GXt_decimal18) ;
         AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal16;
         AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal18;
         GXt_decimal19 = AV60SDTCronograma.gxTpr_Hmhuncomhext;
         GXt_decimal20 = 0.60m;
         GXt_decimal21 = AV60SDTCronograma.gxTpr_Hmhuncomhext;
         new pcantdecimal(context ).execute( ref  GXt_decimal19, ref  GXt_decimal20, ref  GXt_decimal21) ;
         AV60SDTCronograma.gxTpr_Hmhuncomhext = GXt_decimal19;
         AV60SDTCronograma.gxTpr_Hmhuncomhext = GXt_decimal21;
         GXt_decimal22 = AV60SDTCronograma.gxTpr_Hmhuncomhnoc;
         GXt_decimal23 = 0.60m;
         GXt_decimal24 = AV60SDTCronograma.gxTpr_Hmhuncomhnoc;
         new pcantdecimal(context ).execute( ref  GXt_decimal22, ref  GXt_decimal23, ref  GXt_decimal24) ;
         AV60SDTCronograma.gxTpr_Hmhuncomhnoc = GXt_decimal22;
         AV60SDTCronograma.gxTpr_Hmhuncomhnoc = GXt_decimal24;
         GXt_decimal25 = AV60SDTCronograma.gxTpr_Hmhuncomfaltadas;
         GXt_decimal26 = 0.60m;
         GXt_decimal27 = AV60SDTCronograma.gxTpr_Hmhuncomfaltadas;
         new pcantdecimal(context ).execute( ref  GXt_decimal25, ref  GXt_decimal26, ref  GXt_decimal27) ;
         AV60SDTCronograma.gxTpr_Hmhuncomfaltadas = GXt_decimal25;
         AV60SDTCronograma.gxTpr_Hmhuncomfaltadas = GXt_decimal27;
         GXt_decimal28 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
         GXt_decimal29 = 0.60m;
         GXt_decimal30 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
         new pcantdecimal(context ).execute( ref  GXt_decimal28, ref  GXt_decimal29, ref  GXt_decimal30) ;
         AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal28;
         AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal30;
         GXt_decimal31 = AV60SDTCronograma.gxTpr_Hmhuncomtarde;
         GXt_decimal32 = 0.60m;
         GXt_decimal33 = AV60SDTCronograma.gxTpr_Hmhuncomtarde;
         new pcantdecimal(context ).execute( ref  GXt_decimal31, ref  GXt_decimal32, ref  GXt_decimal33) ;
         AV60SDTCronograma.gxTpr_Hmhuncomtarde = GXt_decimal31;
         AV60SDTCronograma.gxTpr_Hmhuncomtarde = GXt_decimal33;
         GXt_decimal34 = AV60SDTCronograma.gxTpr_Hmuncondpt;
         GXt_decimal35 = 0.60m;
         GXt_decimal36 = AV60SDTCronograma.gxTpr_Hmuncondpt;
         new pcantdecimal(context ).execute( ref  GXt_decimal34, ref  GXt_decimal35, ref  GXt_decimal36) ;
         AV60SDTCronograma.gxTpr_Hmuncondpt = GXt_decimal34;
         AV60SDTCronograma.gxTpr_Hmuncondpt = GXt_decimal36;
         GXt_decimal37 = AV60SDTCronograma.gxTpr_Hmuncomhde;
         GXt_decimal38 = 0.60m;
         GXt_decimal39 = AV60SDTCronograma.gxTpr_Hmuncomhde;
         new pcantdecimal(context ).execute( ref  GXt_decimal37, ref  GXt_decimal38, ref  GXt_decimal39) ;
         AV60SDTCronograma.gxTpr_Hmuncomhde = GXt_decimal37;
         AV60SDTCronograma.gxTpr_Hmuncomhde = GXt_decimal39;
         // When non-zero, Hmcanthsdiarias replaces the schedule span as the expected daily total
         // and sets the length of a schedule rebuilt from the punches.
         GXt_decimal40 = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
         GXt_decimal41 = 0.60m;
         GXt_decimal42 = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
         new pcantdecimal(context ).execute( ref  GXt_decimal40, ref  GXt_decimal41, ref  GXt_decimal42) ;
         AV60SDTCronograma.gxTpr_Hmcanthsdiarias = GXt_decimal40;
         AV60SDTCronograma.gxTpr_Hmcanthsdiarias = GXt_decimal42;
         // The night window bounds read by S111 are processed before the wrap test further down,
         // so that test compares processed values.
         GXt_decimal43 = AV60SDTCronograma.gxTpr_Hminihnoc;
         GXt_decimal44 = 0.60m;
         GXt_decimal45 = AV60SDTCronograma.gxTpr_Hminihnoc;
         new pcantdecimal(context ).execute( ref  GXt_decimal43, ref  GXt_decimal44, ref  GXt_decimal45) ;
         AV60SDTCronograma.gxTpr_Hminihnoc = GXt_decimal43;
         AV60SDTCronograma.gxTpr_Hminihnoc = GXt_decimal45;
         GXt_decimal46 = AV60SDTCronograma.gxTpr_Hmfinhnoc;
         GXt_decimal47 = 0.60m;
         GXt_decimal48 = AV60SDTCronograma.gxTpr_Hmfinhnoc;
         new pcantdecimal(context ).execute( ref  GXt_decimal46, ref  GXt_decimal47, ref  GXt_decimal48) ;
         AV60SDTCronograma.gxTpr_Hmfinhnoc = GXt_decimal46;
         AV60SDTCronograma.gxTpr_Hmfinhnoc = GXt_decimal48;
         // Entry and exit tolerances, read by the snapping steps and by the late-arrival count.
         GXt_decimal49 = AV60SDTCronograma.gxTpr_Hmtolentrada;
         GXt_decimal50 = 0.60m;
         GXt_decimal51 = AV60SDTCronograma.gxTpr_Hmtolentrada;
         new pcantdecimal(context ).execute( ref  GXt_decimal49, ref  GXt_decimal50, ref  GXt_decimal51) ;
         AV60SDTCronograma.gxTpr_Hmtolentrada = GXt_decimal49;
         AV60SDTCronograma.gxTpr_Hmtolentrada = GXt_decimal51;
         GXt_decimal52 = AV60SDTCronograma.gxTpr_Hmtolsalida;
         GXt_decimal53 = 0.60m;
         GXt_decimal54 = AV60SDTCronograma.gxTpr_Hmtolsalida;
         new pcantdecimal(context ).execute( ref  GXt_decimal52, ref  GXt_decimal53, ref  GXt_decimal54) ;
         AV60SDTCronograma.gxTpr_Hmtolsalida = GXt_decimal52;
         AV60SDTCronograma.gxTpr_Hmtolsalida = GXt_decimal54;
         // Hmhsextrasaut caps early and late extras together, and Hmhsextrasautantes widens the
         // threshold of the midnight shift.
         GXt_decimal55 = AV60SDTCronograma.gxTpr_Hmhsextrasaut;
         GXt_decimal56 = 0.60m;
         GXt_decimal57 = AV60SDTCronograma.gxTpr_Hmhsextrasaut;
         new pcantdecimal(context ).execute( ref  GXt_decimal55, ref  GXt_decimal56, ref  GXt_decimal57) ;
         AV60SDTCronograma.gxTpr_Hmhsextrasaut = GXt_decimal55;
         AV60SDTCronograma.gxTpr_Hmhsextrasaut = GXt_decimal57;
         GXt_decimal58 = AV60SDTCronograma.gxTpr_Hmhsextrasautantes;
         GXt_decimal59 = 0.60m;
         GXt_decimal60 = AV60SDTCronograma.gxTpr_Hmhsextrasautantes;
         new pcantdecimal(context ).execute( ref  GXt_decimal58, ref  GXt_decimal59, ref  GXt_decimal60) ;
         AV60SDTCronograma.gxTpr_Hmhsextrasautantes = GXt_decimal58;
         AV60SDTCronograma.gxTpr_Hmhsextrasautantes = GXt_decimal60;
         // Hmminhnoc is the night total below which night hours are folded back into the normal
         // and extra totals near the end of the run.
         GXt_decimal61 = AV60SDTCronograma.gxTpr_Hmminhnoc;
         GXt_decimal62 = 0.60m;
         GXt_decimal63 = AV60SDTCronograma.gxTpr_Hmminhnoc;
         new pcantdecimal(context ).execute( ref  GXt_decimal61, ref  GXt_decimal62, ref  GXt_decimal63) ;
         AV60SDTCronograma.gxTpr_Hmminhnoc = GXt_decimal61;
         AV60SDTCronograma.gxTpr_Hmminhnoc = GXt_decimal63;
         // The four schedule times go through pcnvhrdecmin in mode D in the same order as the
         // punches, so all later comparisons between punches and schedule use one scale; the
         // scratch fields GXt_decimal64 to 67 are reused many times below.
         GXt_decimal67 = AV60SDTCronograma.gxTpr_Hmhing1;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhsal1;
         GXt_decimal65 = AV60SDTCronograma.gxTpr_Hmhing2;
         GXt_decimal64 = AV60SDTCronograma.gxTpr_Hmhsal2;
         new pcnvhrdecmin(context ).execute( "D", ref  GXt_decimal67, ref  GXt_decimal66, ref  GXt_decimal65, ref  GXt_decimal64) ;
         AV60SDTCronograma.gxTpr_Hmhing1 = GXt_decimal67;
         AV60SDTCronograma.gxTpr_Hmhsal1 = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmhing2 = GXt_decimal65;
         AV60SDTCronograma.gxTpr_Hmhsal2 = GXt_decimal64;
         // A night window that crosses midnight is stored with its end past 24: start 22 and end 6
         // become 22 and 30, which S111 needs because it tests the window end against the interval
         // end. A zero bound on either side leaves the window unchanged.
         if ( ( AV60SDTCronograma.gxTpr_Hmfinhnoc <= AV60SDTCronograma.gxTpr_Hminihnoc ) && ( AV60SDTCronograma.gxTpr_Hminihnoc != Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc != Convert.ToDecimal( 0 )) )
         {
            AV60SDTCronograma.gxTpr_Hmfinhnoc = (decimal)(AV60SDTCronograma.gxTpr_Hmfinhnoc+24);
         }
         GXt_decimal67 = AV60SDTCronograma.gxTpr_Hmhing1;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhsal1;
         GXt_decimal65 = AV60SDTCronograma.gxTpr_Hmhing2;
         GXt_decimal64 = AV60SDTCronograma.gxTpr_Hmhsal2;
         // pdethrotativo receives the schedule times by reference together with the converted
         // first entry and the schedule's adjust and round fields; whatever it leaves in the four
         // times replaces them. This runs before the blank-schedule fill and before any tolerance,
         // so both steps see its output.
         new pdethrotativo(context ).execute( ref  GXt_decimal67, ref  GXt_decimal66, ref  GXt_decimal65, ref  GXt_decimal64, AV8MarHIng1, AV60SDTCronograma.gxTpr_Hmhrajuste, AV60SDTCronograma.gxTpr_Hmhrredondeo) ;
         AV60SDTCronograma.gxTpr_Hmhing1 = GXt_decimal67;
         AV60SDTCronograma.gxTpr_Hmhsal1 = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmhing2 = GXt_decimal65;
         AV60SDTCronograma.gxTpr_Hmhsal2 = GXt_decimal64;
         // A schedule record whose first block is empty is rebuilt from the punches so the
         // comparisons below have something to measure against; AV8MarHIng1 at this point is the
         // converted entry, not yet snapped.
         if ( AV60SDTCronograma.gxTpr_Hmid != 0 && AV60SDTCronograma.gxTpr_Hmhing1 == Convert.ToDecimal( 0 ) && AV60SDTCronograma.gxTpr_Hmhsal1 == Convert.ToDecimal( 0 ) )
         {
            AV60SDTCronograma.gxTpr_Hmhing1 = AV8MarHIng1;
            // With no daily total configured the punches themselves become the schedule, so the
            // day is compared with itself.
            if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
            {
               AV60SDTCronograma.gxTpr_Hmhsal1 = AV9MarHSal1;
               AV60SDTCronograma.gxTpr_Hmhing2 = AV10MarHIng2;
               AV60SDTCronograma.gxTpr_Hmhsal2 = AV11MarHSal2;
            }
            else
            {
               // Only one punch pair: the schedule runs from the entry for Hmcanthsdiarias, so
               // entry 9 with a total of 8 gives 9 to 17 and an empty second block.
               if ( ( AV10MarHIng2 == Convert.ToDecimal( 0 )) && ( AV11MarHSal2 == Convert.ToDecimal( 0 )) )
               {
                  AV60SDTCronograma.gxTpr_Hmhsal1 = (decimal)(AV8MarHIng1+AV60SDTCronograma.gxTpr_Hmcanthsdiarias);
                  AV60SDTCronograma.gxTpr_Hmhing2 = 0;
                  AV60SDTCronograma.gxTpr_Hmhsal2 = 0;
               }
               else
               {
                  // Two pairs with a first pair shorter than the daily total: the first block is
                  // the first pair and the second block starts at the second entry and lasts what
                  // remains minus the paid break. Entry 9, exit 13, second entry 14, total 8 and
                  // break 0.5 give a second block of 14 to 17.5.
                  if ( (AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmcanthsdiarias)>AV9MarHSal1 )
                  {
                     AV60SDTCronograma.gxTpr_Hmhsal1 = AV9MarHSal1;
                     AV60SDTCronograma.gxTpr_Hmhing2 = AV10MarHIng2;
                     AV60SDTCronograma.gxTpr_Hmhsal2 = (decimal)(AV10MarHIng2+AV60SDTCronograma.gxTpr_Hmcanthsdiarias-(AV9MarHSal1-AV8MarHIng1)-AV60SDTCronograma.gxTpr_Hmdpduracion);
                  }
                  else
                  {
                     // The first pair already covers the daily total: the first block is cut to
                     // entry plus total minus the paid break, and the second block collapses to a
                     // zero-length span at the second entry.
                     AV60SDTCronograma.gxTpr_Hmhsal1 = (decimal)(AV8MarHIng1+AV60SDTCronograma.gxTpr_Hmcanthsdiarias-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV60SDTCronograma.gxTpr_Hmhsal2 = AV10MarHIng2;
                     AV60SDTCronograma.gxTpr_Hmhing2 = AV10MarHIng2;
                  }
               }
            }
         }
         // A late entry within Hmtolentrada is moved back to the schedule start: schedule 8, punch
         // 8.08 and tolerance 0.1 give 8. Early entries are never moved here, and the late count
         // below therefore only sees arrivals beyond the tolerance.
         if ( AV60SDTCronograma.gxTpr_Hmtolentrada != Convert.ToDecimal( 0 ) )
         {
            if ( ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1 <= AV60SDTCronograma.gxTpr_Hmtolentrada ) )
            {
               AV8MarHIng1 = AV60SDTCronograma.gxTpr_Hmhing1;
            }
            if ( ( AV10MarHIng2 > AV60SDTCronograma.gxTpr_Hmhing2 ) && ( AV10MarHIng2-AV60SDTCronograma.gxTpr_Hmhing2 <= AV60SDTCronograma.gxTpr_Hmtolentrada ) )
            {
               AV10MarHIng2 = AV60SDTCronograma.gxTpr_Hmhing2;
            }
         }
         // An early exit within Hmtolsalida is moved up to the schedule end: schedule 17, punch
         // 16.95 and tolerance 0.1 give 17. Late exits stay as punched so extras can still be
         // measured from them.
         if ( AV60SDTCronograma.gxTpr_Hmtolsalida != Convert.ToDecimal( 0 ) )
         {
            if ( ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmtolsalida ) )
            {
               AV9MarHSal1 = AV60SDTCronograma.gxTpr_Hmhsal1;
            }
            if ( ( AV11MarHSal2 < AV60SDTCronograma.gxTpr_Hmhsal2 ) && ( AV60SDTCronograma.gxTpr_Hmhsal2-AV11MarHSal2 <= AV60SDTCronograma.gxTpr_Hmtolsalida ) )
            {
               AV11MarHSal2 = AV60SDTCronograma.gxTpr_Hmhsal2;
            }
         }
         // Midnight shift for a schedule starting just after midnight when the entry was punched
         // late the evening before. With Hmhing1 0.5 and Hmhsextrasautantes 1 the start is within
         // 2, the threshold is 0.5 - 1 - 1 + 24 = 22.5, so an entry at 23.5 becomes -0.5, an hour
         // before the start. The exit moves by the same 24, keeping the pair's length.
         if ( ( AV60SDTCronograma.gxTpr_Hmhing1 != Convert.ToDecimal( 0 )) || ( AV60SDTCronograma.gxTpr_Hmhsal1 != Convert.ToDecimal( 0 )) )
         {
            if ( ( AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmhsextrasautantes-1+24 ) && ( AV60SDTCronograma.gxTpr_Hmhing1 <= AV60SDTCronograma.gxTpr_Hmhsextrasautantes+1 ) )
            {
               AV8MarHIng1 = (decimal)(AV8MarHIng1-24);
               AV9MarHSal1 = (decimal)(AV9MarHSal1-24);
               // The second pair is shifted only when present, so an absent pair keeps its zeros
               // and is still recognised as absent by the case tests below.
               if ( ( AV10MarHIng2 != Convert.ToDecimal( 0 )) || ( AV11MarHSal2 != Convert.ToDecimal( 0 )) )
               {
                  AV10MarHIng2 = (decimal)(AV10MarHIng2-24);
                  AV11MarHSal2 = (decimal)(AV11MarHSal2-24);
               }
            }
         }
         // The accumulators are instance fields, so they are reset on every run; without this a
         // second run on the same instance would start from the previous run's totals.
         AV47MarHsNormales = 0;
         AV44MarHsExtras = 0;
         AV46MarHsNocturnas = 0;
         AV43MarHsExtnocturnas = 0;
         AV45MarHsFaltadas = 0;
         AV33MarDiaFaltado = 0;
         AV48MarJornalTra = 0;
         AV30HsExtrasExcedidas = "N";
         AV72TrabajoDeMas = "N";
         AV31HsExtRestantes = 0;
         AV15CntLLegadasTarde = 0;
         AV16CntMinutosTarde = 0;
         AV41MarHsExtAntes = 0;
         AV42MarHsExtNocAntes = 0;
         AV73MarHsDPT = 0;
         AV74MarHsHDE = 0;
         AV55MHTotTrabajado = 0;
         AV52MHDescanso = 0;
         AV56MHTrabMas = 0;
         AV57MHTrabMenos = 0;
         AV53MHLTarde = 0;
         AV54MHRetAnterior = 0;
         AV50MCntLTarde = 0;
         AV51MCntRAnterior = 0;
         // No punch at all after the adjustments: the day counts as missed and the scheduled time
         // becomes missing hours.
         if ( ( AV8MarHIng1 == Convert.ToDecimal( 0 )) && ( AV9MarHSal1 == Convert.ToDecimal( 0 )) && ( AV10MarHIng2 == Convert.ToDecimal( 0 )) && ( AV11MarHSal2 == Convert.ToDecimal( 0 )) )
         {
            AV33MarDiaFaltado = 1;
            if ( ( AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) )
            {
               // One-block schedule: span minus unpaid break, so 8 to 17 with Hmdnduracion 1 gives
               // 8 missing hours.
               AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
            }
            else
            {
               // Two-block schedule: both blocks plus the paid break, so 8 to 12 and 13 to 17 with
               // Hmdpduracion 0.5 gives 8.5 missing hours.
               AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2+AV60SDTCronograma.gxTpr_Hmdpduracion);
            }
         }
         else
         {
            // At least one punch exists, so the day counts as worked; the late count below uses
            // the snapped entries, so it only fires for arrivals beyond the tolerance.
            AV48MarJornalTra = 1;
            // Lateness counts the whole delay, not only the part beyond tolerance: schedule 8,
            // tolerance 0.1 and entry 8.25 give one late arrival and 0.25 late.
            if ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmtolentrada )
            {
               AV15CntLLegadasTarde = 1;
               AV16CntMinutosTarde = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1);
            }
            // The second entry is judged only when the schedule has a second block; a one-block
            // schedule ignores how late the second pair began.
            if ( ( AV60SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 )) || ( AV60SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 )) )
            {
               if ( AV10MarHIng2 > AV60SDTCronograma.gxTpr_Hmhing2+AV60SDTCronograma.gxTpr_Hmtolentrada )
               {
                  AV15CntLLegadasTarde = (short)(AV15CntLLegadasTarde+1);
                  AV16CntMinutosTarde = (decimal)(AV16CntMinutosTarde+AV10MarHIng2-AV60SDTCronograma.gxTpr_Hmhing2);
               }
            }
            // Uses the Real entry, so no tolerance applies: entry 8.05 against 8 records 0.05 here
            // and sets AV50MCntLTarde even though the tolerance kept AV15CntLLegadasTarde at zero.
            if ( AV37MarHIng1Real > AV60SDTCronograma.gxTpr_Hmhing1 )
            {
               AV53MHLTarde = (decimal)(AV37MarHIng1Real-AV60SDTCronograma.gxTpr_Hmhing1);
            }
            if ( AV37MarHIng1Real > AV60SDTCronograma.gxTpr_Hmhing1 )
            {
               AV50MCntLTarde = 1;
            }
            if ( ( AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ( ( AV10MarHIng2 != Convert.ToDecimal( 0 )) || ( AV11MarHSal2 != Convert.ToDecimal( 0 )) ) && ( AV60SDTCronograma.gxTpr_Hmdnduracion > Convert.ToDecimal( 0 )) )
            {
               // Case: one-block schedule with an unpaid break (Hmdnduracion above zero) and two
               // punch pairs. Worked time is both Real pairs and the break is the gap between
               // them, so 8 to 12 and 13 to 17 give 8 worked and 1 of break.
               AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real+(AV40MarHSal2Real-AV38MarHIng2Real));
               AV52MHDescanso = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real);
               // Break time beyond the unpaid allowance goes to AV74MarHsHDE: a gap of 1.5 against
               // Hmdnduracion 1 records 0.5.
               if ( AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdnduracion > Convert.ToDecimal( 0 ) )
               {
                  AV74MarHsHDE = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdnduracion);
               }
               if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
               {
                  // Expected daily total when none is configured: schedule span minus unpaid
                  // break, so 8 to 17 with 1 gives 8.
                  AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
               }
               else
               {
                  AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
               }
               // The difference from the expected total is split into a surplus and a shortfall,
               // both non-negative and one of them always zero: 8.5 worked against 8 gives 0.5
               // surplus, 7.5 gives 0.5 shortfall.
               if ( AV55MHTotTrabajado-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ) )
               {
                  AV56MHTrabMas = (decimal)(AV55MHTotTrabajado-AV22HMCantHsDiarias);
                  AV57MHTrabMenos = 0;
               }
               else
               {
                  AV56MHTrabMas = 0;
                  AV57MHTrabMenos = (decimal)(0-(AV55MHTotTrabajado-AV22HMCantHsDiarias));
               }
               // Early leave is measured from the second exit against the single block's end,
               // since in this case the second pair closes the day.
               if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
               {
                  AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV40MarHSal2Real);
                  AV51MCntRAnterior = 1;
               }
               // Warning only, for an entry more than half an hour before the schedule start; no
               // total changes because of it.
               if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1-.5m )
               {
                  Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               // A break longer than the allowance plus Hmtoldespago is only reported. Otherwise
               // the second entry is set to first exit plus the allowance, so a break within
               // tolerance counts as exactly the allowance: exit 12, return 13.2, allowance 1 and
               // tolerance 0.25 make the return 13.
               if ( AV10MarHIng2-AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmdnduracion+AV60SDTCronograma.gxTpr_Hmtoldespago )
               {
                  Gx_msg = "AVISO: Tomó más descanso no pago del permitido";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else
               {
                  AV10MarHIng2 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdnduracion);
               }
               // The first pair counts only where it overlaps the schedule window; the branches
               // pick the later of the two starts and the earlier of the two ends, so punches 7.5
               // to 12 against 8 to 17 give a window of 8 to 12.
               if ( ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
               {
                  if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                     if ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV9MarHSal1;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  else
                  {
                     AV68Ent = AV8MarHIng1;
                     if ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV9MarHSal1;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  // Normal hours are the clipped overlap; S111 reads AV68Ent and AV59Sal, so the
                  // window set above must stay untouched until after the call.
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // With Hmnoccomplemento 0 night hours are reported apart from normal hours and
                  // are taken out of them; with 1 they are reported and also stay counted inside
                  // the normal total.
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  // horasMarcadas starts at the clipped start but keeps the unclipped exit, so
                  // time worked past the schedule end stays in it and later surfaces as extras.
                  AV29horasMarcadas = (decimal)(AV9MarHSal1-AV68Ent);
               }
               else
               {
                  // A first pair lying entirely outside the schedule contributes nothing and only
                  // adds a warning.
                  AV47MarHsNormales = 0;
                  AV29horasMarcadas = 0;
                  Gx_msg = "AVISO: Primer juego de marcas fuera del horario, serán ignoradas";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               // The second pair is clipped the same way, against the single block's window
               // because the schedule has only one block in this case.
               if ( ( AV10MarHIng2 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV11MarHSal2 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
               {
                  if ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                     if ( AV11MarHSal2 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV11MarHSal2;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  else
                  {
                     AV68Ent = AV10MarHIng2;
                     if ( AV11MarHSal2 < AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV11MarHSal2;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  // horasMarcadas covers the whole day: punches 8 to 12 and 13 to 18.5 against 8
                  // to 17 reach 4 plus 5.5, or 9.5, while normal hours stop at 8.
                  AV29horasMarcadas = (decimal)(AV29horasMarcadas+AV11MarHSal2-AV68Ent);
               }
               else
               {
                  Gx_msg = "AVISO: Segundo juego de marcas fuera del horario, serán ignoradas";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               // With Hmredaplidp 0 the normal and night totals go through predond now, each with
               // its own unit and mode fields; the value predond leaves in the fourth argument
               // replaces the total. With 1 the same step runs once near the end instead.
               if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
               {
                  GXt_decimal67 = AV47MarHsNormales;
                  GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                  GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                  new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                  AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                  AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                  AV47MarHsNormales = GXt_decimal67;
                  GXt_decimal67 = AV46MarHsNocturnas;
                  GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                  GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                  new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                  AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                  AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                  AV46MarHsNocturnas = GXt_decimal67;
               }
               // No paid break is credited in this case, so the break term of the extras formula
               // below stays zero.
               AV28horasDescanso = 0;
               // The schedule counts as met when the counted hours reach the span minus the unpaid
               // break; night hours join the sum only when they were taken out of the normal
               // total.
               if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion ) ) )
               {
                  AV63cumplioHorario = 1;
               }
               else
               {
                  AV63cumplioHorario = 0;
               }
               // Extras are considered only when the schedule was met or Hmhsextcumplio is 1, and
               // then only when an authorized amount is configured.
               if ( ( AV63cumplioHorario == 1 ) || ( AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1 ) )
               {
                  if ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) )
                  {
                     // Early extras, allowed when Hmhsextantes is S, run from the entry to the
                     // schedule start; a span shorter than Hmhsextmin gives none.
                     if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                     {
                        if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
                        {
                           AV68Ent = AV8MarHIng1;
                           AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                           if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              AV41MarHsExtAntes = 0;
                           }
                           else
                           {
                              // A span over the authorized amount is trimmed from the front so the
                              // counted part still ends at the schedule start: entry 6, start 8
                              // and limit 1.5 move the start to 6.5 and give 1.5 early hours, and
                              // AV30HsExtrasExcedidas becomes S so no late extras are added on
                              // top.
                              if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV30HsExtrasExcedidas = "S";
                                 AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                              }
                              AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              // The night part of the early span is kept apart and merged only
                              // after the late extras, because each later S111 call overwrites
                              // AV58Noc.
                              AV42MarHsExtNocAntes = AV58Noc;
                           }
                        }
                        else
                        {
                           AV41MarHsExtAntes = 0;
                        }
                     }
                     // Late extras are computed only while the early span has not used up the
                     // whole authorized amount.
                     if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           // Extras are marked time plus credited break minus counted hours: with
                           // horasMarcadas 9.5, 8 normal hours and no nights this gives 1.5.
                           AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV46MarHsNocturnas));
                        }
                        else
                        {
                           AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-AV47MarHsNormales);
                        }
                        // The extras are placed at the tail of the day, ending at the second exit,
                        // so S111 can find their night part.
                        AV68Ent = (decimal)(AV11MarHSal2-AV44MarHsExtras);
                        AV59Sal = AV11MarHSal2;
                        if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                        {
                           // Early and late extras together may not exceed the authorized amount:
                           // limit 2 with 0.5 early and 2 late keeps 1.5 late and shortens the
                           // window to match.
                           if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                           {
                              AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                              AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                           }
                           if ( AV44MarHsExtras > Convert.ToDecimal( 0 ) )
                           {
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                              }
                              AV43MarHsExtnocturnas = AV58Noc;
                           }
                        }
                        else
                        {
                           AV44MarHsExtras = 0;
                        }
                     }
                     // Early extras are merged last: their night part moves to the night extras,
                     // and when night hours are reported apart it is first taken out of the early
                     // hours.
                     if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                        }
                        AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                        AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                     }
                  }
               }
               // Schedule not met: a warning is added and missing hours are the span minus counted
               // hours minus the unpaid break, so a span of 9, a break of 1 and 6 normal hours
               // give 2.
               if ( AV63cumplioHorario == 0 )
               {
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-(AV47MarHsNormales+AV46MarHsNocturnas)-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  }
                  else
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV47MarHsNormales-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  }
               }
               // Surplus time can make the formula negative; missing hours are never reported
               // below zero.
               if ( AV45MarHsFaltadas < Convert.ToDecimal( 0 ) )
               {
                  AV45MarHsFaltadas = 0;
               }
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ( AV10MarHIng2 == Convert.ToDecimal( 0 )) && ( AV11MarHSal2 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmdnduracion > Convert.ToDecimal( 0 )) )
            {
               // Case: one-block schedule with an unpaid break but a single punch pair, so the
               // break was not punched and is subtracted from the worked time instead.
               AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real-AV60SDTCronograma.gxTpr_Hmdnduracion);
               AV52MHDescanso = 0;
               if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
               {
                  AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
               }
               else
               {
                  AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
               }
               if ( AV55MHTotTrabajado-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ) )
               {
                  AV56MHTrabMas = (decimal)(AV55MHTotTrabajado-AV22HMCantHsDiarias);
                  AV57MHTrabMenos = 0;
               }
               else
               {
                  AV56MHTrabMas = 0;
                  AV57MHTrabMenos = (decimal)(0-(AV55MHTotTrabajado-AV22HMCantHsDiarias));
               }
               // Early leave is measured from the only exit in this case.
               if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
               {
                  AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV39MarHSal1Real);
                  AV51MCntRAnterior = 1;
               }
               // Punches cover the whole schedule: normal hours are the schedule with the unpaid
               // break taken off its end, so 8 to 17 with 1 gives 8.
               if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
               {
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  AV59Sal = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  // Same early-arrival warning as in the other cases, with the half hour written
                  // on the entry side.
                  if ( AV8MarHIng1+.5m < AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
                     AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
                  }
               }
               else if ( ( AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
               {
                  // Punches inside the schedule: the break is taken from the punched time and both
                  // the late start and the early end are missing, so 9 to 16 against 8 to 17 with
                  // a break of 1 gives 6 normal and 2 missing.
                  AV68Ent = AV8MarHIng1;
                  AV59Sal = (decimal)(AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1);
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else if ( ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
               {
                  // Early entry and early exit: counting starts at the schedule start and only the
                  // early end is missing, so 7.5 to 16 gives 7 normal and 1 missing.
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  AV59Sal = (decimal)(AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1);
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else if ( ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) )
               {
                  // Late entry and late exit: counting stops at the schedule end minus the break
                  // and only the late start is missing, so 9 to 18 gives 7 normal and 1 missing.
                  AV68Ent = AV8MarHIng1;
                  AV59Sal = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1);
                  Gx_msg = "AVISO: Entró después de la hora de entrada y salió después de la hora de salida";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else
               {
                  // Punches matching none of the patterns, for example 6 to 7.5 against 8 to 17,
                  // leave the whole span minus the break as missing and add a warning.
                  AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdnduracion);
                  Gx_msg = "Marcas de entrada y salida no corresponden con el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               if ( AV45MarHsFaltadas < Convert.ToDecimal( 0 ) )
               {
                  AV45MarHsFaltadas = 0;
               }
               // Added to Errores on every pass through this case, because a schedule with an
               // unpaid break expects a second pair to show it.
               Gx_msg = "No marcó el descanso no pago";
               AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
               // Extras need either full coverage together with an authorized amount, or
               // Hmhsextcumplio 1; the grouping of the conditions makes the second alternative
               // independent of Hmhsextrasaut.
               if ( ( ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) ) && ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 ) ) || ( AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1 ) )
               {
                  // The early span is measured here without first testing that the entry precedes
                  // the start; a later entry gives a negative span, which any Hmhsextmin of zero
                  // or more treats as too short.
                  if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                  {
                     AV68Ent = AV8MarHIng1;
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                     if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                     {
                        AV41MarHsExtAntes = 0;
                     }
                     else
                     {
                        if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                        {
                           AV30HsExtrasExcedidas = "S";
                           AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                        }
                        AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                        /* Execute user subroutine: 'CalcNoc' */
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        AV42MarHsExtNocAntes = AV58Noc;
                     }
                  }
                  if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                  {
                     // Late extras run from the schedule end to the exit and are capped together
                     // with the early part: end 17, exit 18, minimum 0.5, limit 2 and no early
                     // hours give 1.
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal1;
                     AV59Sal = AV9MarHSal1;
                     if ( AV59Sal - AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                     {
                        if ( AV59Sal - AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                        {
                           AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                        }
                        AV44MarHsExtras = (decimal)(AV59Sal-AV68Ent);
                        /* Execute user subroutine: 'CalcNoc' */
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                        }
                        AV43MarHsExtnocturnas = AV58Noc;
                     }
                     else
                     {
                        AV44MarHsExtras = 0;
                     }
                  }
                  if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                  {
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                     }
                     AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                     AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                  }
               }
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ( AV10MarHIng2 == Convert.ToDecimal( 0 )) && ( AV11MarHSal2 == Convert.ToDecimal( 0 )) )
            {
               // Case: one-block schedule, single pair and no unpaid break. The paid break is not
               // punched, so it is added back when worked time is compared with the expected
               // total.
               AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real);
               AV52MHDescanso = 0;
               if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
               {
                  AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1);
               }
               else
               {
                  AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
               }
               // Surplus with the paid break added: 9 worked, a break of 0.5 and an expected 9
               // give 0.5 surplus.
               if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ) )
               {
                  AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
                  AV57MHTrabMenos = 0;
               }
               else
               {
                  AV56MHTrabMas = 0;
                  AV57MHTrabMenos = (decimal)(0-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
               }
               if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
               {
                  AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV39MarHSal1Real);
               }
               if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
               {
                  AV51MCntRAnterior = 1;
               }
               // The paid break is recorded in AV73MarHsDPT when enough was worked; it is cleared
               // again below wherever it is credited into normal hours instead.
               if ( ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmdpminimo <= AV55MHTotTrabajado ) )
               {
                  AV73MarHsDPT = AV60SDTCronograma.gxTpr_Hmdpduracion;
               }
               // Covered schedule: the exit may fall up to the paid break before the end, since
               // the break is assumed taken at the end. Schedule 8 to 17 with a break of 0.5
               // accepts an exit of 16.6 and gives 8.5 normal hours before the break is credited.
               if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion >= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
               {
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  AV59Sal = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmdpduracion);
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  // Paid break credited: it is added to normal hours, its night part is computed
                  // for the last break-long slot of the schedule, and the exit is pushed later by
                  // the break.
                  if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV73MarHsDPT = 0;
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                     // Pushing the exit changes the late extras measured further down: exit 17.2
                     // with a break of 0.5 becomes 17.7, so the span from the schedule end at 17
                     // is 0.7.
                     AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
                  }
                  if ( AV8MarHIng1+.5m < AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
                     AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
                  }
               }
               else if ( ( AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 ) )
               {
                  // Punches inside the schedule: the punched time counts as normal hours before
                  // any break credit.
                  AV68Ent = AV8MarHIng1;
                  AV59Sal = AV9MarHSal1;
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV73MarHsDPT = 0;
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                     // Missing hours with the break credited: 9 to 16 against 8 to 17 with a break
                     // of 0.5 gives 7.5 normal and 1 + 1 - 0.5 = 1.5 missing.
                     AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
                  }
                  else
                  {
                     AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1);
                  }
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else if ( ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
               {
                  // Early entry and early exit: counting starts at the schedule start; missing is
                  // the early end, less the break when it is credited.
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  AV59Sal = AV9MarHSal1;
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV73MarHsDPT = 0;
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
                  }
                  else
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV9MarHSal1);
                  }
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else if ( ( AV8MarHIng1 > AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) )
               {
                  // Late entry and late exit: counting stops at the schedule end; missing is the
                  // late start less any credited break, so entry 8.5 against 8 with 0.5 credited
                  // leaves nothing missing and 9 normal hours.
                  AV68Ent = AV8MarHIng1;
                  AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV73MarHsDPT = 0;
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     AV68Ent = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                     AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1-AV60SDTCronograma.gxTpr_Hmdpduracion);
                     AV9MarHSal1 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
                  }
                  else
                  {
                     AV45MarHsFaltadas = (decimal)(AV8MarHIng1-AV60SDTCronograma.gxTpr_Hmhing1);
                  }
                  Gx_msg = "AVISO: Entró después de la hora de entrada y salió después de la hora de salida";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else
               {
                  // No pattern fits: the whole span is missing, and in this case the message goes
                  // to Errores.
                  AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1);
                  Gx_msg = "Marcas de entrada y salida no corresponden con el horario";
                  AV14sdtCalculoHoras.gxTpr_Errores.Add(Gx_msg, 0);
               }
               // Extras need an authorized amount and either full coverage or Hmhsextcumplio 1;
               // late extras then run from the schedule end to the exit, which may already include
               // a credited break.
               if ( ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) ) && ( ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 ) ) || ( AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1 ) ) )
               {
                  if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                  {
                     AV68Ent = AV8MarHIng1;
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                     if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                     {
                        AV41MarHsExtAntes = 0;
                     }
                     else
                     {
                        if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                        {
                           AV30HsExtrasExcedidas = "S";
                           AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                        }
                        AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                        /* Execute user subroutine: 'CalcNoc' */
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        AV42MarHsExtNocAntes = AV58Noc;
                     }
                  }
                  if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal1;
                     // The exit read here is the working one, so any break added to it above
                     // lengthens this span.
                     AV59Sal = AV9MarHSal1;
                     if ( AV59Sal - AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                     {
                        if ( AV59Sal - AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                        {
                           AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                        }
                        AV44MarHsExtras = (decimal)(AV59Sal-AV68Ent);
                        /* Execute user subroutine: 'CalcNoc' */
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           if (true) return;
                        }
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                        }
                        AV43MarHsExtnocturnas = AV58Noc;
                     }
                     else
                     {
                        AV44MarHsExtras = 0;
                     }
                  }
                  if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                  {
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                     }
                     AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                     AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                  }
               }
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ( ( AV10MarHIng2 != Convert.ToDecimal( 0 )) || ( AV11MarHSal2 != Convert.ToDecimal( 0 )) ) )
            {
               // Case: one-block schedule with two pairs and no unpaid break above zero; the gap
               // between the pairs is treated as the paid break, and any gap beyond Hmdpduracion
               // goes to AV74MarHsHDE.
               AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real+(AV40MarHSal2Real-AV38MarHIng2Real));
               AV52MHDescanso = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real);
               if ( AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) )
               {
                  AV74MarHsHDE = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion);
               }
               // A gap shorter than the paid break leaves the remainder in AV73MarHsDPT: a break
               // of 0.5 and a gap of 0.25 give 0.25.
               if ( ( AV60SDTCronograma.gxTpr_Hmdpduracion > AV52MHDescanso ) && AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) )
               {
                  AV73MarHsDPT = (decimal)(AV60SDTCronograma.gxTpr_Hmdpduracion-AV52MHDescanso);
               }
               if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
               {
                  AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1);
               }
               else
               {
                  AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
               }
               // Surplus and shortfall with the paid break added to worked time, as in the
               // single-pair case.
               if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ) )
               {
                  AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
                  AV57MHTrabMenos = 0;
               }
               else
               {
                  AV56MHTrabMas = 0;
                  AV57MHTrabMenos = (decimal)(0-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
               }
               if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
               {
                  AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV40MarHSal2Real);
               }
               if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal1 )
               {
                  AV51MCntRAnterior = 1;
               }
               // Two pairs against a schedule without any paid break only produce a warning.
               if ( AV60SDTCronograma.gxTpr_Hmdpduracion == Convert.ToDecimal( 0 ) )
               {
                  Gx_msg = "AVISO: Tiene horario corrido sin descanso pago y marcas partidas";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1-.5m )
               {
                  Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               // A gap longer than the paid break but within Hmtoldespago is closed to exactly the
               // break: exit 12, return 12.6, break 0.5 and tolerance 0.15 move the return to
               // 12.5.
               if ( ( AV10MarHIng2-AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmdpduracion ) && ( AV10MarHIng2-(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion) <= AV60SDTCronograma.gxTpr_Hmtoldespago ) )
               {
                  AV10MarHIng2 = (decimal)(AV9MarHSal1+AV60SDTCronograma.gxTpr_Hmdpduracion);
               }
               // The first pair is clipped to the schedule window exactly as in the unpaid-break
               // case.
               if ( ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
               {
                  if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                     if ( AV9MarHSal1 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV9MarHSal1;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  else
                  {
                     AV68Ent = AV8MarHIng1;
                     if ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV9MarHSal1;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  AV29horasMarcadas = (decimal)(AV9MarHSal1-AV68Ent);
               }
               else
               {
                  AV47MarHsNormales = 0;
                  AV29horasMarcadas = 0;
                  Gx_msg = "AVISO: Primer juego de marcas fuera del horario, serán ignoradas";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               if ( ( AV10MarHIng2 < AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV11MarHSal2 > AV60SDTCronograma.gxTpr_Hmhing1 ) )
               {
                  if ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                     if ( AV11MarHSal2 <= AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV11MarHSal2;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  else
                  {
                     AV68Ent = AV10MarHIng2;
                     if ( AV11MarHSal2 < AV60SDTCronograma.gxTpr_Hmhsal1 )
                     {
                        AV59Sal = AV11MarHSal2;
                     }
                     else
                     {
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                     }
                  }
                  // When the gap was short but the day would still fill the schedule, the second
                  // pair is moved later by the shortfall so the break counts in full. Schedule 8
                  // to 17, break 0.5 and punches 8 to 12 and 12.25 to 17.25 give 4 + 4.75 + 0.5 =
                  // 9.25, at least 9, so the shift is 0.25.
                  if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV47MarHsNormales+AV46MarHsNocturnas+(AV59Sal-AV68Ent)+AV60SDTCronograma.gxTpr_Hmdpduracion >= AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV10MarHIng2-AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmdpduracion ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV47MarHsNormales+(AV59Sal-AV68Ent)+AV60SDTCronograma.gxTpr_Hmdpduracion >= AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV10MarHIng2-AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmdpduracion ) ) )
                  {
                     // Order matters: the window start and the second exit are moved using the old
                     // return time, and only then is the return rewritten, which ends at first
                     // exit plus the break, 12.5 in the example.
                     AV68Ent = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
                     AV11MarHSal2 = (decimal)(AV11MarHSal2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
                     AV10MarHIng2 = (decimal)(AV10MarHIng2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
                     // Normal hours run from the moved start to the schedule end, 17 minus 12.5,
                     // so 4.5, for a total of 8.5 before the break is credited.
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmhsal1-AV68Ent);
                  }
                  else
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV59Sal-AV68Ent);
                  }
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  // The moved second exit enters horasMarcadas, so the shift also lengthens the
                  // marked time used for extras.
                  AV29horasMarcadas = (decimal)(AV29horasMarcadas+AV11MarHSal2-AV68Ent);
               }
               else
               {
                  Gx_msg = "AVISO: Segundo juego de marcas fuera del horario, serán ignoradas";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
               {
                  GXt_decimal67 = AV47MarHsNormales;
                  GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                  GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                  new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                  AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                  AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                  AV47MarHsNormales = GXt_decimal67;
                  GXt_decimal67 = AV46MarHsNocturnas;
                  GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                  GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                  new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                  AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                  AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                  AV46MarHsNocturnas = GXt_decimal67;
               }
               // The paid break is credited when configured and either no minimum is set or the
               // counted hours reach it; horasDescanso then enters the extras formula so the
               // credited break is not subtracted as worked time.
               if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( ( AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( ( AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) ) )
               {
                  AV28horasDescanso = AV60SDTCronograma.gxTpr_Hmdpduracion;
                  AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
                  AV68Ent = AV9MarHSal1;
                  // Night part of the break: a gap at least as long as the break uses the slot
                  // right after the first exit; a shorter gap uses the gap itself plus the missing
                  // part after the second exit, so exit 12, return 12.25, second exit 17 and break
                  // 0.5 give 12 to 12.25 and 17 to 17.25.
                  if ( AV68Ent + AV60SDTCronograma.gxTpr_Hmdpduracion <= AV10MarHIng2 )
                  {
                     AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  }
                  else
                  {
                     // Gap shorter than the break: the night part of the actual gap is computed
                     // first.
                     AV59Sal = AV10MarHIng2;
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                     AV68Ent = AV11MarHSal2;
                     // The part of the break the gap did not cover is placed right after the
                     // second exit.
                     AV59Sal = (decimal)(AV11MarHSal2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  }
               }
               else
               {
                  AV28horasDescanso = 0;
               }
               // The full span is compared here, without subtracting the break, because the break
               // already sits inside the normal total.
               if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1 ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1 ) ) )
               {
                  if ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) )
                  {
                     if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                     {
                        if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
                        {
                           AV68Ent = AV8MarHIng1;
                           AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                           if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              AV41MarHsExtAntes = 0;
                           }
                           else
                           {
                              if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV30HsExtrasExcedidas = "S";
                                 AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                              }
                              AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              AV42MarHsExtNocAntes = AV58Noc;
                           }
                        }
                        else
                        {
                           AV41MarHsExtAntes = 0;
                        }
                     }
                     if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           // AV73MarHsDPT is subtracted together with the counted hours, so the
                           // uncovered part of a short gap does not turn into extras.
                           AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV46MarHsNocturnas+AV73MarHsDPT));
                        }
                        else
                        {
                           AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV73MarHsDPT));
                        }
                        // The extras are placed at the end of the day, up to the second exit, for
                        // the night calculation and the cap.
                        AV68Ent = (decimal)(AV11MarHSal2-AV44MarHsExtras);
                        AV59Sal = AV11MarHSal2;
                        if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                        {
                           if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                           {
                              AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                              AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                           }
                           if ( AV44MarHsExtras > Convert.ToDecimal( 0 ) )
                           {
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                              }
                              AV43MarHsExtnocturnas = AV58Noc;
                           }
                        }
                        else
                        {
                           AV44MarHsExtras = 0;
                        }
                     }
                     if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                        }
                        AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                        AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                     }
                  }
               }
               else
               {
                  // Schedule not met: extras only with Hmhsextcumplio 1, and missing hours are the
                  // span minus counted hours, nights included when they were reported apart.
                  if ( ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) ) && ( AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1 ) )
                  {
                     if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                     {
                        if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
                        {
                           AV68Ent = AV8MarHIng1;
                           AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                           if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              AV41MarHsExtAntes = 0;
                           }
                           else
                           {
                              if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV30HsExtrasExcedidas = "S";
                                 AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                              }
                              AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              AV42MarHsExtNocAntes = AV58Noc;
                           }
                        }
                        else
                        {
                           AV41MarHsExtAntes = 0;
                        }
                     }
                     if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV46MarHsNocturnas+AV73MarHsDPT));
                        }
                        else
                        {
                           AV44MarHsExtras = (decimal)(AV29horasMarcadas+AV28horasDescanso-(AV47MarHsNormales+AV73MarHsDPT));
                        }
                        AV68Ent = (decimal)(AV11MarHSal2-AV44MarHsExtras);
                        AV59Sal = AV11MarHSal2;
                        if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                        {
                           if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                           {
                              AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                              AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                           }
                           if ( AV44MarHsExtras > Convert.ToDecimal( 0 ) )
                           {
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                              }
                              AV43MarHsExtnocturnas = AV58Noc;
                           }
                        }
                        else
                        {
                           AV44MarHsExtras = 0;
                        }
                     }
                     if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                        }
                        AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                        AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                     }
                  }
                  // The not-met warning is added after any extras in this case.
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-(AV47MarHsNormales+AV46MarHsNocturnas));
                  }
                  else
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1-AV47MarHsNormales);
                  }
               }
            }
            else if ( ( ( AV60SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 )) || ( AV60SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 )) ) && ( AV10MarHIng2 == Convert.ToDecimal( 0 )) && ( AV11MarHSal2 == Convert.ToDecimal( 0 )) )
            {
               // Case: two-block schedule with a single pair, so the break between the blocks was
               // not punched; the paid break is recorded when worked time reaches its minimum.
               AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real);
               AV52MHDescanso = 0;
               if ( ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 )) && ( AV60SDTCronograma.gxTpr_Hmdpminimo <= AV55MHTotTrabajado ) )
               {
                  AV73MarHsDPT = AV60SDTCronograma.gxTpr_Hmdpduracion;
               }
               if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
               {
                  // Expected total when none is configured is the sum of both blocks, so 8 to 12
                  // and 13 to 17 give 8.
                  AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+(AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2));
               }
               else
               {
                  AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
               }
               if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ) )
               {
                  AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
                  AV57MHTrabMenos = 0;
               }
               else
               {
                  AV56MHTrabMas = 0;
                  AV57MHTrabMenos = (decimal)(0-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
               }
               // Early leave is measured against the end of the second block.
               if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
               {
                  AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal2-AV39MarHSal1Real);
               }
               if ( AV39MarHSal1Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
               {
                  AV51MCntRAnterior = 1;
               }
               if ( AV8MarHIng1+.5m < AV60SDTCronograma.gxTpr_Hmhing1 )
               {
                  Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               // The one pair spans both blocks: normal hours are the two block lengths, and night
               // hours are found per block because S111 handles one window per call.
               if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal2 ) )
               {
                  AV47MarHsNormales = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+(AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2));
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  // Second block's window; its night result is added to the first block's.
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing2;
                  AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  // The night part of the break slot right after the first block moves from normal
                  // to night hours; the break itself is not added to normal hours in this path.
                  if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( ( AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( ( AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) ) )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal1;
                     AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) )
                  {
                     if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                     {
                        if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
                        {
                           AV68Ent = AV8MarHIng1;
                           AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                           if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              AV41MarHsExtAntes = 0;
                           }
                           else
                           {
                              if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV30HsExtrasExcedidas = "S";
                                 AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                              }
                              AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              AV42MarHsExtNocAntes = AV58Noc;
                           }
                        }
                        else
                        {
                           AV41MarHsExtAntes = 0;
                        }
                     }
                     if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                     {
                        // Late extras run from the second block's end to the single exit and are
                        // added to whatever extras already exist.
                        if ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal2 )
                        {
                           AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal2;
                           AV59Sal = AV9MarHSal1;
                           if ( AV59Sal - AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              if ( AV59Sal - AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                              }
                              AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                              }
                              AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
                           }
                        }
                     }
                     if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                        }
                        AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                        AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                     }
                  }
                  // Covering both blocks with one pair still means the break was not punched,
                  // reported here as a warning rather than an error.
                  Gx_msg = "AVISO: No marcó el descanso";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               else
               {
                  // Partial coverage: the one pair is clipped to the span from the first block's
                  // start to the second block's end, and missing hours are both blocks minus that
                  // span; 9 to 17 against 8 to 12 and 13 to 17 gives 8 minus 8, so 0 missing.
                  if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  }
                  else
                  {
                     AV68Ent = AV8MarHIng1;
                  }
                  if ( AV9MarHSal1 < AV60SDTCronograma.gxTpr_Hmhsal2 )
                  {
                     AV59Sal = AV9MarHSal1;
                  }
                  else
                  {
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
                  }
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  // Missing hours are taken from the clipped span before S111 and processing
                  // change the normal total.
                  AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2-(AV59Sal-AV68Ent));
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
                  {
                     GXt_decimal67 = AV47MarHsNormales;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                     new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                     AV47MarHsNormales = GXt_decimal67;
                     GXt_decimal67 = AV46MarHsNocturnas;
                     GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                     GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                     new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                     AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                     AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                     AV46MarHsNocturnas = GXt_decimal67;
                  }
                  // Extras here need Hmhsextcumplio 1, since the schedule was not fully covered.
                  if ( ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) ) && ( AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1 ) )
                  {
                     if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                     {
                        if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
                        {
                           AV68Ent = AV8MarHIng1;
                           AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                           if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              AV41MarHsExtAntes = 0;
                           }
                           else
                           {
                              if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV30HsExtrasExcedidas = "S";
                                 AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                              }
                              AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              AV42MarHsExtNocAntes = AV58Noc;
                           }
                        }
                        else
                        {
                           AV41MarHsExtAntes = 0;
                        }
                     }
                     if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                     {
                        if ( AV9MarHSal1 > AV60SDTCronograma.gxTpr_Hmhsal2 )
                        {
                           AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal2;
                           AV59Sal = AV9MarHSal1;
                           if ( AV59Sal - AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                           {
                              if ( AV59Sal - AV68Ent+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                              {
                                 AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                              }
                              AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                              }
                              AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
                           }
                        }
                     }
                     if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                     {
                        if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                        {
                           AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                        }
                        AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                        AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                     }
                  }
                  Gx_msg = "AVISO: No marcó el descanso. Llegó tarde o se retiró antes";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
            }
            else if ( ( ( AV60SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0 )) || ( AV60SDTCronograma.gxTpr_Hmhsal2 != Convert.ToDecimal( 0 )) ) && ( ( AV10MarHIng2 != Convert.ToDecimal( 0 )) || ( AV11MarHSal2 != Convert.ToDecimal( 0 )) ) )
            {
               // Case: two-block schedule and two pairs; each pair is compared with its own block.
               AV55MHTotTrabajado = (decimal)(AV39MarHSal1Real-AV37MarHIng1Real+(AV40MarHSal2Real-AV38MarHIng2Real));
               AV52MHDescanso = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real);
               if ( AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) )
               {
                  AV74MarHsHDE = (decimal)(AV38MarHIng2Real-AV39MarHSal1Real-AV60SDTCronograma.gxTpr_Hmdpduracion);
               }
               // A gap shorter than the paid break leaves the remainder in AV73MarHsDPT, which is
               // later taken off the extras.
               if ( ( AV60SDTCronograma.gxTpr_Hmdpduracion > AV52MHDescanso ) && AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) )
               {
                  AV73MarHsDPT = (decimal)(AV60SDTCronograma.gxTpr_Hmdpduracion-AV52MHDescanso);
               }
               if ( AV60SDTCronograma.gxTpr_Hmcanthsdiarias == Convert.ToDecimal( 0 ) )
               {
                  AV22HMCantHsDiarias = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+(AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2));
               }
               else
               {
                  AV22HMCantHsDiarias = AV60SDTCronograma.gxTpr_Hmcanthsdiarias;
               }
               // Surplus and shortfall with the paid break added, against both blocks or the
               // configured total.
               if ( AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias > Convert.ToDecimal( 0 ) )
               {
                  AV56MHTrabMas = (decimal)(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias);
                  AV57MHTrabMenos = 0;
               }
               else
               {
                  AV56MHTrabMas = 0;
                  AV57MHTrabMenos = (decimal)(0-(AV55MHTotTrabajado+AV60SDTCronograma.gxTpr_Hmdpduracion-AV22HMCantHsDiarias));
               }
               if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
               {
                  AV54MHRetAnterior = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal2-AV40MarHSal2Real);
               }
               if ( AV40MarHSal2Real < AV60SDTCronograma.gxTpr_Hmhsal2 )
               {
                  AV51MCntRAnterior = 1;
               }
               // Warning when either entry is more than half an hour before its block starts.
               if ( AV8MarHIng1+.5m < AV60SDTCronograma.gxTpr_Hmhing1 || AV10MarHIng2+.5m < AV60SDTCronograma.gxTpr_Hmhing2 )
               {
                  Gx_msg = "AVISO: Entró al menos 30 minutos antes de la hora de entrada";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
               }
               // Both pairs cover their blocks: normal hours are the block lengths and the
               // schedule counts as met.
               if ( ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 ) && ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 ) && ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing2 ) && ( AV11MarHSal2 >= AV60SDTCronograma.gxTpr_Hmhsal2 ) )
               {
                  AV47MarHsNormales = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+(AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2));
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  AV68Ent = AV60SDTCronograma.gxTpr_Hmhing2;
                  AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  AV63cumplioHorario = 1;
               }
               else
               {
                  // Otherwise each pair is clipped to its own block: 8.5 to 12 and 13 to 16.5
                  // against 8 to 12 and 13 to 17 give 7 normal and 1 missing.
                  if ( AV8MarHIng1 <= AV60SDTCronograma.gxTpr_Hmhing1 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                  }
                  else
                  {
                     AV68Ent = AV8MarHIng1;
                  }
                  if ( AV9MarHSal1 >= AV60SDTCronograma.gxTpr_Hmhsal1 )
                  {
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal1;
                  }
                  else
                  {
                     AV59Sal = AV9MarHSal1;
                  }
                  AV47MarHsNormales = (decimal)(AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = AV58Noc;
                  if ( AV10MarHIng2 <= AV60SDTCronograma.gxTpr_Hmhing2 )
                  {
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing2;
                  }
                  else
                  {
                     AV68Ent = AV10MarHIng2;
                  }
                  if ( AV11MarHSal2 >= AV60SDTCronograma.gxTpr_Hmhsal2 )
                  {
                     AV59Sal = AV60SDTCronograma.gxTpr_Hmhsal2;
                  }
                  else
                  {
                     AV59Sal = AV11MarHSal2;
                  }
                  AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV59Sal-AV68Ent);
                  /* Execute user subroutine: 'CalcNoc' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                  }
                  AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  Gx_msg = "AVISO: No cumplió el horario";
                  AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
                  // Missing hours are both blocks minus counted hours, nights included when they
                  // were reported apart.
                  if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2-(AV47MarHsNormales+AV46MarHsNocturnas));
                  }
                  else
                  {
                     AV45MarHsFaltadas = (decimal)(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2-AV47MarHsNormales);
                  }
                  AV63cumplioHorario = 0;
               }
               // Normal and night totals are processed before the break credit in this case, so
               // the credited break is added after predond.
               if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 0 )
               {
                  GXt_decimal67 = AV47MarHsNormales;
                  GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
                  GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
                  new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                  AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
                  AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
                  AV47MarHsNormales = GXt_decimal67;
                  GXt_decimal67 = AV46MarHsNocturnas;
                  GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
                  GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
                  new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
                  AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
                  AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
                  AV46MarHsNocturnas = GXt_decimal67;
               }
               // Same break credit and night-slot logic as in the one-block two-pair case,
               // starting at the first exit.
               if ( ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( ( AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || ( AV47MarHsNormales+AV46MarHsNocturnas >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) ) || ( ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 1 ) && ( AV60SDTCronograma.gxTpr_Hmdpduracion > Convert.ToDecimal( 0 ) ) && ( ( AV60SDTCronograma.gxTpr_Hmdpminimo == Convert.ToDecimal( 0 )) || ( AV47MarHsNormales >= AV60SDTCronograma.gxTpr_Hmdpminimo ) ) ) )
               {
                  AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV60SDTCronograma.gxTpr_Hmdpduracion);
                  AV68Ent = AV9MarHSal1;
                  if ( AV68Ent + AV60SDTCronograma.gxTpr_Hmdpduracion <= AV10MarHIng2 )
                  {
                     AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmdpduracion);
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  }
                  else
                  {
                     AV59Sal = AV10MarHIng2;
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                     AV68Ent = AV11MarHSal2;
                     AV59Sal = (decimal)(AV11MarHSal2+AV60SDTCronograma.gxTpr_Hmdpduracion-(AV10MarHIng2-AV9MarHSal1));
                     /* Execute user subroutine: 'CalcNoc' */
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV47MarHsNormales = (decimal)(AV47MarHsNormales-AV58Noc);
                     }
                     AV46MarHsNocturnas = (decimal)(AV46MarHsNocturnas+AV58Noc);
                  }
               }
               // Extras need an authorized amount and either a met schedule or Hmhsextcumplio 1.
               if ( ( AV60SDTCronograma.gxTpr_Hmhsextrasaut > Convert.ToDecimal( 0 ) ) && ( ( AV63cumplioHorario == 1 ) || ( AV60SDTCronograma.gxTpr_Hmhsextcumplio == 1 ) ) )
               {
                  if ( StringUtil.StrCmp(AV60SDTCronograma.gxTpr_Hmhsextantes, "S") == 0 )
                  {
                     if ( AV8MarHIng1 < AV60SDTCronograma.gxTpr_Hmhing1 )
                     {
                        AV68Ent = AV8MarHIng1;
                        AV59Sal = AV60SDTCronograma.gxTpr_Hmhing1;
                        if ( AV59Sal - AV68Ent < AV60SDTCronograma.gxTpr_Hmhsextmin )
                        {
                           AV41MarHsExtAntes = 0;
                        }
                        else
                        {
                           if ( AV59Sal - AV68Ent > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                           {
                              AV30HsExtrasExcedidas = "S";
                              AV68Ent = (decimal)(AV8MarHIng1+(AV59Sal-AV68Ent-AV60SDTCronograma.gxTpr_Hmhsextrasaut));
                           }
                           AV41MarHsExtAntes = (decimal)(AV59Sal-AV68Ent);
                           /* Execute user subroutine: 'CalcNoc' */
                           S111 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           AV42MarHsExtNocAntes = AV58Noc;
                        }
                     }
                     else
                     {
                        AV41MarHsExtAntes = 0;
                     }
                  }
                  if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                  {
                     AV59Sal = AV9MarHSal1;
                     AV68Ent = AV60SDTCronograma.gxTpr_Hmhing1;
                     // The first block's overrun counts as extras only when the first pair reaches
                     // Hmcanthsdiarias; this reads the schedule field itself, so a zero field lets
                     // any first pair through. Exit 12.5 against a block end of 12 gives 0.5.
                     if ( AV9MarHSal1 - AV8MarHIng1 >= AV60SDTCronograma.gxTpr_Hmcanthsdiarias )
                     {
                        AV44MarHsExtras = (decimal)(AV9MarHSal1-AV60SDTCronograma.gxTpr_Hmhsal1);
                        if ( AV44MarHsExtras >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                        {
                           if ( AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                           {
                              AV30HsExtrasExcedidas = "S";
                              AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                              AV44MarHsExtras = (decimal)(AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV41MarHsExtAntes);
                           }
                        }
                     }
                     if ( StringUtil.StrCmp(AV30HsExtrasExcedidas, "N") == 0 )
                     {
                        // The second block's overrun runs from its end to the second exit and is
                        // capped together with the early hours and the first overrun: limit 2 with
                        // 0.5 early and 0.5 first overrun leaves at most 1.
                        AV59Sal = AV11MarHSal2;
                        AV68Ent = AV60SDTCronograma.gxTpr_Hmhsal2;
                        if ( AV59Sal - AV68Ent >= AV60SDTCronograma.gxTpr_Hmhsextmin )
                        {
                           // When the cap is hit the overrun is trimmed, and its night part is
                           // added to night extras before, when nights are reported apart, being
                           // taken out of the extras.
                           if ( AV59Sal - AV68Ent+AV44MarHsExtras+AV41MarHsExtAntes > AV60SDTCronograma.gxTpr_Hmhsextrasaut )
                           {
                              AV59Sal = (decimal)(AV68Ent+AV60SDTCronograma.gxTpr_Hmhsextrasaut-AV44MarHsExtras-AV41MarHsExtAntes);
                              AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
                              /* Execute user subroutine: 'CalcNoc' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 if (true) return;
                              }
                              AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
                              if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                              }
                           }
                           else
                           {
                              // Below the cap the whole second overrun counts, provided the exit
                              // is after the block end.
                              if ( AV59Sal > AV68Ent )
                              {
                                 AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV59Sal-AV68Ent);
                                 /* Execute user subroutine: 'CalcNoc' */
                                 S111 ();
                                 if ( returnInSub )
                                 {
                                    this.cleanup();
                                    if (true) return;
                                 }
                                 AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV58Noc);
                                 if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                                 {
                                    AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV58Noc);
                                 }
                              }
                           }
                        }
                     }
                     // The uncovered part of a short break is taken off the extras.
                     if ( AV73MarHsDPT > Convert.ToDecimal( 0 ) )
                     {
                        AV44MarHsExtras = (decimal)(AV44MarHsExtras-AV73MarHsDPT);
                     }
                  }
                  // Early extras are merged last, as in the other cases.
                  if ( AV41MarHsExtAntes > Convert.ToDecimal( 0 ) )
                  {
                     if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
                     {
                        AV41MarHsExtAntes = (decimal)(AV41MarHsExtAntes-AV42MarHsExtNocAntes);
                     }
                     AV43MarHsExtnocturnas = (decimal)(AV43MarHsExtnocturnas+AV42MarHsExtNocAntes);
                     AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV41MarHsExtAntes);
                  }
               }
            }
         }
         // Night hours below Hmminhnoc are not reported as night: with a minimum of 1 and 0.5
         // normal night hours, that 0.5 goes back to normal hours. This happens only when nights
         // were taken out of the totals; otherwise they already sit inside them.
         if ( AV46MarHsNocturnas+AV43MarHsExtnocturnas < AV60SDTCronograma.gxTpr_Hmminhnoc )
         {
            if ( AV60SDTCronograma.gxTpr_Hmnoccomplemento == 0 )
            {
               AV47MarHsNormales = (decimal)(AV47MarHsNormales+AV46MarHsNocturnas);
               AV44MarHsExtras = (decimal)(AV44MarHsExtras+AV43MarHsExtnocturnas);
               AV46MarHsNocturnas = 0;
               AV43MarHsExtnocturnas = 0;
            }
         }
         // Deferred processing of the normal and night totals for Hmredaplidp 1, after every
         // credit and the night minimum.
         if ( AV60SDTCronograma.gxTpr_Hmredaplidp == 1 )
         {
            GXt_decimal67 = AV47MarHsNormales;
            GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmunidadcomputo;
            GXt_int68 = AV60SDTCronograma.gxTpr_Hmredondeo;
            new predond(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
            AV60SDTCronograma.gxTpr_Hmunidadcomputo = GXt_decimal66;
            AV60SDTCronograma.gxTpr_Hmredondeo = GXt_int68;
            AV47MarHsNormales = GXt_decimal67;
            GXt_decimal67 = AV46MarHsNocturnas;
            GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomnoc;
            GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhnoc;
            new predond(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
            AV60SDTCronograma.gxTpr_Hmhuncomnoc = GXt_decimal66;
            AV60SDTCronograma.gxTpr_Hmredhnoc = GXt_int68;
            AV46MarHsNocturnas = GXt_decimal67;
         }
         // Each total goes through pcantfraccion with 0.60m and the value left in the third
         // argument is what gets reported; normal and night totals get no predond step here,
         // theirs ran inside the cases or in the deferred step.
         GXt_decimal67 = AV47MarHsNormales;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV47MarHsNormales, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV47MarHsNormales = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhsnormales = AV47MarHsNormales;
         GXt_decimal67 = AV46MarHsNocturnas;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV46MarHsNocturnas, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV46MarHsNocturnas = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhsnocturnas = AV46MarHsNocturnas;
         // Extras, paid break, excess break, night extras, missing hours and lateness each go
         // through predond with their own unit and mode fields first, then through pcantfraccion.
         GXt_decimal67 = AV44MarHsExtras;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomhext;
         GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhext;
         new predond(context ).execute( ref  AV44MarHsExtras, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
         AV60SDTCronograma.gxTpr_Hmhuncomhext = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmredhext = GXt_int68;
         AV44MarHsExtras = GXt_decimal67;
         GXt_decimal67 = AV44MarHsExtras;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV44MarHsExtras, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV44MarHsExtras = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhsextras = AV44MarHsExtras;
         GXt_decimal67 = AV73MarHsDPT;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmuncondpt;
         GXt_int68 = AV60SDTCronograma.gxTpr_Hmreddpt;
         new predond(context ).execute( ref  AV73MarHsDPT, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
         AV60SDTCronograma.gxTpr_Hmuncondpt = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmreddpt = GXt_int68;
         AV73MarHsDPT = GXt_decimal67;
         GXt_decimal67 = AV73MarHsDPT;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV73MarHsDPT, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV73MarHsDPT = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhsdpt = AV73MarHsDPT;
         GXt_decimal67 = AV74MarHsHDE;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmuncomhde;
         GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhde;
         new predond(context ).execute( ref  AV74MarHsHDE, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
         AV60SDTCronograma.gxTpr_Hmuncomhde = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmredhde = GXt_int68;
         AV74MarHsHDE = GXt_decimal67;
         GXt_decimal67 = AV74MarHsHDE;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV74MarHsHDE, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV74MarHsHDE = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhshde = AV74MarHsHDE;
         GXt_decimal67 = AV43MarHsExtnocturnas;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomhnoc;
         GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhenoc;
         new predond(context ).execute( ref  AV43MarHsExtnocturnas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
         AV60SDTCronograma.gxTpr_Hmhuncomhnoc = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmredhenoc = GXt_int68;
         AV43MarHsExtnocturnas = GXt_decimal67;
         GXt_decimal67 = AV43MarHsExtnocturnas;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV43MarHsExtnocturnas, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV43MarHsExtnocturnas = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhsextnocturnas = AV43MarHsExtnocturnas;
         GXt_decimal67 = AV45MarHsFaltadas;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomfaltadas;
         GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhfaltadas;
         new predond(context ).execute( ref  AV45MarHsFaltadas, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
         AV60SDTCronograma.gxTpr_Hmhuncomfaltadas = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmredhfaltadas = GXt_int68;
         AV45MarHsFaltadas = GXt_decimal67;
         GXt_decimal67 = AV45MarHsFaltadas;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV45MarHsFaltadas, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV45MarHsFaltadas = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marhsfaltadas = AV45MarHsFaltadas;
         // Flags and counts are copied without any processing.
         AV14sdtCalculoHoras.gxTpr_Mardiafaltado = AV33MarDiaFaltado;
         AV14sdtCalculoHoras.gxTpr_Marjornaltra = AV48MarJornalTra;
         AV14sdtCalculoHoras.gxTpr_Marcntlt = AV15CntLLegadasTarde;
         // The late amount is processed with the lateness unit and mode fields.
         GXt_decimal67 = AV16CntMinutosTarde;
         GXt_decimal66 = AV60SDTCronograma.gxTpr_Hmhuncomtarde;
         GXt_int68 = AV60SDTCronograma.gxTpr_Hmredhtarde;
         new predond(context ).execute( ref  AV16CntMinutosTarde, ref  GXt_decimal66, ref  GXt_int68, ref  GXt_decimal67) ;
         AV60SDTCronograma.gxTpr_Hmhuncomtarde = GXt_decimal66;
         AV60SDTCronograma.gxTpr_Hmredhtarde = GXt_int68;
         AV16CntMinutosTarde = GXt_decimal67;
         GXt_decimal67 = AV16CntMinutosTarde;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV16CntMinutosTarde, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV16CntMinutosTarde = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Marminlt = AV16CntMinutosTarde;
         // Warns when the adjusted punches exceed the scheduled time plus the authorized extras by
         // more than Hmhsextmin, and only when that minimum is set: 10 punched against 8 scheduled
         // and 1 authorized gives 1, more than a minimum of 0.5.
         if ( AV9MarHSal1-AV8MarHIng1+AV11MarHSal2-AV10MarHIng2-(AV60SDTCronograma.gxTpr_Hmhsal1-AV60SDTCronograma.gxTpr_Hmhing1+AV60SDTCronograma.gxTpr_Hmhsal2-AV60SDTCronograma.gxTpr_Hmhing2+AV60SDTCronograma.gxTpr_Hmhsextrasaut) > AV60SDTCronograma.gxTpr_Hmhsextmin )
         {
            if ( AV60SDTCronograma.gxTpr_Hmhsextmin > Convert.ToDecimal( 0 ) )
            {
               Gx_msg = "AVISO: Marcó más horas que las que se le liquidarán";
               AV14sdtCalculoHoras.gxTpr_Avisos.Add(Gx_msg, 0);
            }
         }
         // The MH figures come from the Real punches and only pass through pcantfraccion, with no
         // predond step.
         GXt_decimal67 = AV55MHTotTrabajado;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV55MHTotTrabajado, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV55MHTotTrabajado = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Mhtottrabajado = AV55MHTotTrabajado;
         GXt_decimal67 = AV52MHDescanso;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV52MHDescanso, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV52MHDescanso = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Mhdescanso = AV52MHDescanso;
         GXt_decimal67 = AV56MHTrabMas;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV56MHTrabMas, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV56MHTrabMas = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Mhtrabmas = AV56MHTrabMas;
         GXt_decimal67 = AV57MHTrabMenos;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV57MHTrabMenos, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV57MHTrabMenos = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Mhtrabmenos = AV57MHTrabMenos;
         GXt_decimal67 = AV53MHLTarde;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV53MHLTarde, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV53MHLTarde = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Mhltarde = AV53MHLTarde;
         GXt_decimal67 = AV54MHRetAnterior;
         GXt_decimal66 = 0.60m;
         new pcantfraccion(context ).execute( ref  AV54MHRetAnterior, ref  GXt_decimal66, ref  GXt_decimal67) ;
         AV54MHRetAnterior = GXt_decimal67;
         AV14sdtCalculoHoras.gxTpr_Mhretanterior = AV54MHRetAnterior;
         // Counts of late arrival and early leave from the Real punches, copied without
         // processing.
         AV14sdtCalculoHoras.gxTpr_Mcntltarde = AV50MCntLTarde;
         AV14sdtCalculoHoras.gxTpr_Mcntranterior = AV51MCntRAnterior;
         // Reloads the caller's schedule from the snapshot so the conversions, fills and predond
         // writes made during the run are replaced by the values it arrived with.
         AV60SDTCronograma.FromXml(AV71SDTCronogramaXml, null, "", "");
         // cleanup closes the connections only when this instance owns its context, then calls
         // ExitApp.
         this.cleanup();
      }

      /// <summary>
      /// Night overlap of the window from AV68Ent to AV59Sal, left in AV58Noc. The night window is
      /// tried as stored and shifted by 24 in each direction, and the three overlaps are summed, so
      /// windows and intervals on either side of midnight still meet. Nothing is computed when both
      /// night bounds are zero.
      /// </summary>
      protected void S111( )
      {
         /* 'CALCNOC' Routine */
         returnInSub = false;
         // Reset on every call, so callers must read AV58Noc before the next call overwrites it.
         AV58Noc = 0;
         if ( ( AV60SDTCronograma.gxTpr_Hminihnoc != Convert.ToDecimal( 0 )) || ( AV60SDTCronograma.gxTpr_Hmfinhnoc != Convert.ToDecimal( 0 )) )
         {
            // The four tests cover the night window containing the interval, the interval
            // containing the window, the window ending inside it and the window starting inside
            // it; window 22 to 30 and interval 20 to 23 fall in the last and give 1.
            if ( ( AV60SDTCronograma.gxTpr_Hminihnoc <= AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc >= AV59Sal ) )
            {
               AV58Noc = (decimal)(AV59Sal-AV68Ent);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc >= AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc <= AV59Sal ) )
            {
               AV58Noc = (decimal)(AV60SDTCronograma.gxTpr_Hmfinhnoc-AV60SDTCronograma.gxTpr_Hminihnoc);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc < AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc < AV59Sal ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc > AV68Ent ) )
            {
               AV58Noc = (decimal)(AV60SDTCronograma.gxTpr_Hmfinhnoc-AV68Ent);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc > AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc > AV59Sal ) && ( AV60SDTCronograma.gxTpr_Hminihnoc < AV59Sal ) )
            {
               AV58Noc = (decimal)(AV59Sal-AV60SDTCronograma.gxTpr_Hminihnoc);
            }
            // Window moved back a day: 22 to 30 becomes -2 to 6, so an interval of 1 to 5 adds 4
            // even though the unshifted window missed it.
            if ( ( AV60SDTCronograma.gxTpr_Hminihnoc-24 <= AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc-24 >= AV59Sal ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV59Sal-AV68Ent);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc-24 >= AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc-24 <= AV59Sal ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc-AV60SDTCronograma.gxTpr_Hminihnoc);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc-24 < AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc-24 < AV59Sal ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc-24 > AV68Ent ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc-24-AV68Ent);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc-24 > AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc-24 > AV59Sal ) && ( AV60SDTCronograma.gxTpr_Hminihnoc-24 < AV59Sal ) )
            {
               // Written as exit minus start plus 24, which equals exit minus the shifted start.
               AV58Noc = (decimal)(AV58Noc+AV59Sal-AV60SDTCronograma.gxTpr_Hminihnoc+24);
            }
            // Window moved a day later: a window of 0 to 5 becomes 24 to 29, so an interval of 23
            // to 26 adds 2.
            if ( ( AV60SDTCronograma.gxTpr_Hminihnoc+24 <= AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc+24 >= AV59Sal ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV59Sal-AV68Ent);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc+24 >= AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc+24 <= AV59Sal ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc-AV60SDTCronograma.gxTpr_Hminihnoc);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc+24 < AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc+24 < AV59Sal ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc+24 > AV68Ent ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV60SDTCronograma.gxTpr_Hmfinhnoc+24-AV68Ent);
            }
            else if ( ( AV60SDTCronograma.gxTpr_Hminihnoc+24 > AV68Ent ) && ( AV60SDTCronograma.gxTpr_Hmfinhnoc+24 > AV59Sal ) && ( AV60SDTCronograma.gxTpr_Hminihnoc+24 < AV59Sal ) )
            {
               AV58Noc = (decimal)(AV58Noc+AV59Sal-AV60SDTCronograma.gxTpr_Hminihnoc-24);
            }
         }
      }

      /// <summary>
      /// Final step of every run: cursors first, then the connections only when IsMain, then
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to close, because the only cursor is closed right after its single read.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Per-run setup: replaces the result object, empties the string fields, allocates the
      /// single-row buffers and builds pr_default around pcalcho1__default, whose cursor 0 fills
      /// those buffers in the order listed; Gx_err on the context is reset to zero.
      /// </summary>
      public override void initialize( )
      {
         AV14sdtCalculoHoras = new SdtsdtCalculoHoras(context);
         AV71SDTCronogramaXml = "";
         Gx_msg = "";
         AV19GHId = "";
         scmdbuf = "";
         // Each buffer holds one value for its column, matching the single row the turn lookup
         // reads.
         P00312_A395GHId = new string[] {""} ;
         P00312_A1334GHInactivo = new short[1] ;
         A395GHId = "";
         AV30HsExtrasExcedidas = "";
         AV72TrabajoDeMas = "";
         pr_default = new DataStoreProvider(context, new pcalcho1__default(),
            new Object[][] {
                new Object[] {
               P00312_A395GHId, P00312_A1334GHInactivo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV49MarNroJornada ;
      private short A1334GHInactivo ;
      private short AV33MarDiaFaltado ;
      private short AV48MarJornalTra ;
      private short AV15CntLLegadasTarde ;
      private short AV50MCntLTarde ;
      private short AV51MCntRAnterior ;
      /// <summary>
      /// 1 when the schedule was met and 0 otherwise; set inside the cases and read by their extras
      /// checks.
      /// </summary>
      private short AV63cumplioHorario ;
      /// <summary>
      /// Scratch for the integer mode passed by reference to predond; each call copies it back to
      /// the schedule field it was read from.
      /// </summary>
      private short GXt_int68 ;
      private int AV12FunId ;
      private decimal AV64Ent1 ;
      private decimal AV65Ent2 ;
      private decimal AV66Sal1 ;
      private decimal AV67Sal2 ;
      /// <summary>
      /// Working punches: converted, then snapped by tolerance, shifted by 24, moved by the break
      /// rules and extended by credited breaks as the run proceeds.
      /// </summary>
      private decimal AV8MarHIng1 ;
      private decimal AV10MarHIng2 ;
      private decimal AV9MarHSal1 ;
      private decimal AV11MarHSal2 ;
      /// <summary>
      /// Converted punches frozen before any adjustment; only the MH figures read them.
      /// </summary>
      private decimal AV37MarHIng1Real ;
      private decimal AV38MarHIng2Real ;
      private decimal AV39MarHSal1Real ;
      private decimal AV40MarHSal2Real ;
      /// <summary>
      /// Scratch triples for the pcantdecimal calls on schedule parameters, one triple per
      /// parameter.
      /// </summary>
      private decimal GXt_decimal1 ;
      private decimal GXt_decimal2 ;
      private decimal GXt_decimal3 ;
      private decimal GXt_decimal4 ;
      private decimal GXt_decimal5 ;
      private decimal GXt_decimal6 ;
      private decimal GXt_decimal7 ;
      private decimal GXt_decimal8 ;
      private decimal GXt_decimal9 ;
      private decimal GXt_decimal10 ;
      private decimal GXt_decimal11 ;
      private decimal GXt_decimal12 ;
      private decimal GXt_decimal13 ;
      private decimal GXt_decimal14 ;
      private decimal GXt_decimal15 ;
      private decimal GXt_decimal16 ;
      private decimal GXt_decimal17 ;
      private decimal GXt_decimal18 ;
      private decimal GXt_decimal19 ;
      private decimal GXt_decimal20 ;
      private decimal GXt_decimal21 ;
      private decimal GXt_decimal22 ;
      private decimal GXt_decimal23 ;
      private decimal GXt_decimal24 ;
      private decimal GXt_decimal25 ;
      private decimal GXt_decimal26 ;
      private decimal GXt_decimal27 ;
      private decimal GXt_decimal28 ;
      private decimal GXt_decimal29 ;
      private decimal GXt_decimal30 ;
      private decimal GXt_decimal31 ;
      private decimal GXt_decimal32 ;
      private decimal GXt_decimal33 ;
      private decimal GXt_decimal34 ;
      private decimal GXt_decimal35 ;
      private decimal GXt_decimal36 ;
      private decimal GXt_decimal37 ;
      private decimal GXt_decimal38 ;
      private decimal GXt_decimal39 ;
      private decimal GXt_decimal40 ;
      private decimal GXt_decimal41 ;
      private decimal GXt_decimal42 ;
      private decimal GXt_decimal43 ;
      private decimal GXt_decimal44 ;
      private decimal GXt_decimal45 ;
      private decimal GXt_decimal46 ;
      private decimal GXt_decimal47 ;
      private decimal GXt_decimal48 ;
      private decimal GXt_decimal49 ;
      private decimal GXt_decimal50 ;
      private decimal GXt_decimal51 ;
      private decimal GXt_decimal52 ;
      private decimal GXt_decimal53 ;
      private decimal GXt_decimal54 ;
      private decimal GXt_decimal55 ;
      private decimal GXt_decimal56 ;
      private decimal GXt_decimal57 ;
      private decimal GXt_decimal58 ;
      private decimal GXt_decimal59 ;
      private decimal GXt_decimal60 ;
      private decimal GXt_decimal61 ;
      private decimal GXt_decimal62 ;
      private decimal GXt_decimal63 ;
      private decimal GXt_decimal65 ;
      private decimal GXt_decimal64 ;
      /// <summary>
      /// Hour totals built up by the cases; each ends in AV14sdtCalculoHoras after processing.
      /// </summary>
      private decimal AV47MarHsNormales ;
      private decimal AV44MarHsExtras ;
      private decimal AV46MarHsNocturnas ;
      private decimal AV43MarHsExtnocturnas ;
      private decimal AV45MarHsFaltadas ;
      private decimal AV31HsExtRestantes ;
      private decimal AV16CntMinutosTarde ;
      /// <summary>
      /// Early extras and their night part, kept apart until the late extras are done.
      /// </summary>
      private decimal AV41MarHsExtAntes ;
      private decimal AV42MarHsExtNocAntes ;
      /// <summary>
      /// Paid break recorded apart from normal hours: in the single-pair cases the whole break once
      /// its minimum is met, in the two-pair cases the part the gap did not cover.
      /// </summary>
      private decimal AV73MarHsDPT ;
      /// <summary>
      /// Gap between the pairs beyond the allowed break.
      /// </summary>
      private decimal AV74MarHsHDE ;
      private decimal AV55MHTotTrabajado ;
      private decimal AV52MHDescanso ;
      private decimal AV56MHTrabMas ;
      private decimal AV57MHTrabMenos ;
      private decimal AV53MHLTarde ;
      private decimal AV54MHRetAnterior ;
      /// <summary>
      /// Expected daily total: Hmcanthsdiarias when set, otherwise derived from the schedule
      /// blocks.
      /// </summary>
      private decimal AV22HMCantHsDiarias ;
      /// <summary>
      /// Shared with S111: start and end of the window whose night overlap is wanted.
      /// </summary>
      private decimal AV68Ent ;
      private decimal AV59Sal ;
      /// <summary>
      /// S111's result for the last window it was given.
      /// </summary>
      private decimal AV58Noc ;
      /// <summary>
      /// Marked time used as the base of the late extras formula in the one-block two-pair cases.
      /// </summary>
      private decimal AV29horasMarcadas ;
      /// <summary>
      /// Break credited into normal hours and added back in the extras formula; non-zero only in
      /// the one-block two-pair case without an unpaid break.
      /// </summary>
      private decimal AV28horasDescanso ;
      private decimal GXt_decimal67 ;
      private decimal GXt_decimal66 ;
      /// <summary>
      /// XML of the schedule taken at the start of the run and used to reload it at the end.
      /// </summary>
      private string AV71SDTCronogramaXml ;
      private string Gx_msg ;
      private string AV19GHId ;
      private string scmdbuf ;
      private string A395GHId ;
      /// <summary>
      /// N until the early span alone reaches the authorized amount, or in the two-block two-pair
      /// case the first overrun hits the cap, then S, which stops further extras.
      /// </summary>
      private string AV30HsExtrasExcedidas ;
      private string AV72TrabajoDeMas ;
      private DateTime AV13Fecha ;
      private bool returnInSub ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data store provider built in initialize; its cursor 0 reads the turn's id and inactive
      /// flag.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00312_A395GHId ;
      private short[] P00312_A1334GHInactivo ;
      private SdtsdtCalculoHoras aP8_sdtCalculoHoras ;
      /// <summary>
      /// Result object handed back to the caller.
      /// </summary>
      private SdtsdtCalculoHoras AV14sdtCalculoHoras ;
      /// <summary>
      /// The caller's schedule, edited in place during the run and reloaded from
      /// AV71SDTCronogramaXml at the end.
      /// </summary>
      private SdtSDTCronograma AV60SDTCronograma ;
   }

}
