/*
 * Looks up one schedule record by the Hmid held in an SdtSDTCronograma and copies its settings
 * into that same object for the caller. Callers enter through execute, executeUdp or
 * executeSubmit. Each of these runs initialize, which allocates the one-row fetch buffers and
 * builds the data store provider, and then executePrivate. executePrivate opens cursor 0 with the
 * id, copies the first row into the A-prefixed fields and from there into the object, and finishes
 * with cleanup. The return code is 0 when a row was found and 1 when none was; in the second case
 * most of the object's fields are reset to zero or empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object whose state lives in instance fields. The input object, the return code and
   /// the fetch buffers are all fields, so one instance should not run two calls at the same time.
   /// </summary>
   public class pleehorario : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context, loads the data stores and sets IsMain
      /// to true. Because of that flag, cleanup will also close the context's connections when the
      /// run ends.
      /// </summary>
      public pleehorario( )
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
      /// Used when another program already owns a context. IsMain is false here, so cleanup leaves
      /// that caller's connections open.
      /// </summary>
      public pleehorario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call. The object is held in AV8SDTCronograma while the procedure runs and is
      /// handed back through the ref parameter. The return code starts at 0, and executePrivate
      /// sets it to 1 only when no record matches.
      /// </summary>
      public void execute( ref SdtSDTCronograma aP0_SDTCronograma ,
                           out short aP1_retN )
      {
         this.AV8SDTCronograma = aP0_SDTCronograma;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_SDTCronograma=this.AV8SDTCronograma;
         aP1_retN=this.AV9retN;
      }

      /// <summary>
      /// Function-style wrapper that sends the out value to the aP1_retN field and returns AV9retN.
      /// The caller gets 0 for a found record and 1 for a missing one.
      /// </summary>
      public short executeUdp( ref SdtSDTCronograma aP0_SDTCronograma )
      {
         execute(ref aP0_SDTCronograma, out aP1_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Asynchronous variant. It prepares a separate instance with its own new context and queues
      /// that instance's run on the thread pool.
      /// </summary>
      public void executeSubmit( ref SdtSDTCronograma aP0_SDTCronograma, out short aP1_retN )
      {
         pleehorario objpleehorario;
         objpleehorario = new pleehorario();
         objpleehorario.AV8SDTCronograma = aP0_SDTCronograma;
         objpleehorario.AV9retN = 0 ;
         // Copies the submitting context's settings into the new instance's context before
         // initialize creates its provider.
         objpleehorario.context.SetSubmitInitialConfig(context);
         objpleehorario.initialize();
         // PropagateCulture wraps the callback so the queued work runs with the caller's culture.
         // This method returns without waiting for that work.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpleehorario);
         // These outputs come from this instance's own fields, not from the queued instance. They
         // reflect whatever this object held, not the background lookup's result.
         aP0_SDTCronograma=this.AV8SDTCronograma;
         aP1_retN=this.AV9retN;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the instance built in executeSubmit, and the cast is
      /// what lets that instance run its own executePrivate.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pleehorario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception in the event log under the PlanCapacitacion source. It then
            // rethrows, so the failure is not hidden from the thread pool.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The id is read from the caller's object. That same object also receives the results, so
         // anything not overwritten below keeps the caller's value.
         AV10HMId = AV8SDTCronograma.gxTpr_Hmid ;
         // Flag for whether the loop saw a row. It starts at 0 and is set to 1 inside the loop;
         // the not-found branch after the loop depends on it.
         AV13GXLvl18 = 0;
         /* Using cursor P002N2 */
         pr_default.execute(0, new Object[] {AV10HMId});
         // Status 101 from the provider ends the loop. If the query returns nothing, the body
         // never runs and AV13GXLvl18 stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched row into element 0 of the buffers that initialize
            // allocated, so the first step is copying those elements into scalar fields. The
            // n-prefixed values are the paired flags the provider fills next to some nullable
            // columns.
            A385HMId = P002N2_A385HMId[0] ;
            A386HMDesc = P002N2_A386HMDesc[0] ;
            A1321HMInactivo = P002N2_A1321HMInactivo[0] ;
            A1322HMDNDuraci = P002N2_A1322HMDNDuraci[0] ;
            A691HMDPDuraci = P002N2_A691HMDPDuraci[0] ;
            A692HMDPMinimo = P002N2_A692HMDPMinimo[0] ;
            A693HMHsExtMin = P002N2_A693HMHsExtMin[0] ;
            A634HMTolDesPa = P002N2_A634HMTolDesPa[0] ;
            A635HMUnidadCo = P002N2_A635HMUnidadCo[0] ;
            A690HMRedondeo = P002N2_A690HMRedondeo[0] ;
            A696HMHUnComHE = P002N2_A696HMHUnComHE[0] ;
            A695HMRedHExt = P002N2_A695HMRedHExt[0] ;
            A700HMHUnComHN = P002N2_A700HMHUnComHN[0] ;
            A699HMRedHENoc = P002N2_A699HMRedHENoc[0] ;
            A702HMHUnComFa = P002N2_A702HMHUnComFa[0] ;
            A701HMRedHFalt = P002N2_A701HMRedHFalt[0] ;
            A698HMHUnComNo = P002N2_A698HMHUnComNo[0] ;
            A697HMRedHNoc = P002N2_A697HMRedHNoc[0] ;
            A704HMHUnComTa = P002N2_A704HMHUnComTa[0] ;
            A703HMRedHTard = P002N2_A703HMRedHTard[0] ;
            A705HMRedApliD = P002N2_A705HMRedApliD[0] ;
            A706HMHsExtAnt = P002N2_A706HMHsExtAnt[0] ;
            A707HMHRRedond = P002N2_A707HMHRRedond[0] ;
            A708HMHRAjuste = P002N2_A708HMHRAjuste[0] ;
            A1326HMUnConDPT = P002N2_A1326HMUnConDPT[0] ;
            A1327HMRedDPT = P002N2_A1327HMRedDPT[0] ;
            A1329HMUnComHDE = P002N2_A1329HMUnComHDE[0] ;
            A1330HMRedHDE = P002N2_A1330HMRedHDE[0] ;
            A652HMConDiaFa = P002N2_A652HMConDiaFa[0] ;
            n652HMConDiaFa = P002N2_n652HMConDiaFa[0] ;
            A654HMConHsFal = P002N2_A654HMConHsFal[0] ;
            n654HMConHsFal = P002N2_n654HMConHsFal[0] ;
            A630HMCantHsDi = P002N2_A630HMCantHsDi[0] ;
            A648HMConHENoc = P002N2_A648HMConHENoc[0] ;
            n648HMConHENoc = P002N2_n648HMConHENoc[0] ;
            A644HMConHExtr = P002N2_A644HMConHExtr[0] ;
            n644HMConHExtr = P002N2_n644HMConHExtr[0] ;
            A646HMConHNoc = P002N2_A646HMConHNoc[0] ;
            n646HMConHNoc = P002N2_n646HMConHNoc[0] ;
            A642HMConHNor = P002N2_A642HMConHNor[0] ;
            n642HMConHNor = P002N2_n642HMConHNor[0] ;
            A650HMConJorna = P002N2_A650HMConJorna[0] ;
            n650HMConJorna = P002N2_n650HMConJorna[0] ;
            A641HMFinHNoc = P002N2_A641HMFinHNoc[0] ;
            A640HMIniHNoc = P002N2_A640HMIniHNoc[0] ;
            A632HMTolEntra = P002N2_A632HMTolEntra[0] ;
            A633HMTolSalid = P002N2_A633HMTolSalid[0] ;
            A694HMIgMarInt = P002N2_A694HMIgMarInt[0] ;
            A1324HMHsExtCum = P002N2_A1324HMHsExtCum[0] ;
            n1324HMHsExtCum = P002N2_n1324HMHsExtCum[0] ;
            A636HMHIng1 = P002N2_A636HMHIng1[0] ;
            A637HMHSal1 = P002N2_A637HMHSal1[0] ;
            A638HMHIng2 = P002N2_A638HMHIng2[0] ;
            A639HMHSal2 = P002N2_A639HMHSal2[0] ;
            A631HMHsExtras = P002N2_A631HMHsExtras[0] ;
            A1323HMMinHNoc = P002N2_A1323HMMinHNoc[0] ;
            A1420HMNocCompl = P002N2_A1420HMNocCompl[0] ;
            // Marks the record as found before the copy starts, so the branch after the loop skips
            // the reset.
            AV13GXLvl18 = 1;
            // Trims the description before storing it. The other fields are copied unchanged, and
            // nullable columns are copied by value only.
            AV8SDTCronograma.gxTpr_Hmdesc = StringUtil.Trim( A386HMDesc);
            AV8SDTCronograma.gxTpr_Hminactivo = A1321HMInactivo;
            AV8SDTCronograma.gxTpr_Hmdnduracion = A1322HMDNDuraci;
            AV8SDTCronograma.gxTpr_Hmdpduracion = A691HMDPDuraci;
            AV8SDTCronograma.gxTpr_Hmdpminimo = A692HMDPMinimo;
            AV8SDTCronograma.gxTpr_Hmhsextmin = A693HMHsExtMin;
            AV8SDTCronograma.gxTpr_Hmtoldespago = A634HMTolDesPa;
            AV8SDTCronograma.gxTpr_Hmunidadcomputo = A635HMUnidadCo;
            AV8SDTCronograma.gxTpr_Hmredondeo = A690HMRedondeo;
            AV8SDTCronograma.gxTpr_Hmhuncomhext = A696HMHUnComHE;
            AV8SDTCronograma.gxTpr_Hmredhext = A695HMRedHExt;
            AV8SDTCronograma.gxTpr_Hmhuncomhnoc = A700HMHUnComHN;
            AV8SDTCronograma.gxTpr_Hmredhenoc = A699HMRedHENoc;
            AV8SDTCronograma.gxTpr_Hmhuncomfaltadas = A702HMHUnComFa;
            AV8SDTCronograma.gxTpr_Hmredhfaltadas = A701HMRedHFalt;
            AV8SDTCronograma.gxTpr_Hmhuncomnoc = A698HMHUnComNo;
            AV8SDTCronograma.gxTpr_Hmredhnoc = A697HMRedHNoc;
            AV8SDTCronograma.gxTpr_Hmhuncomtarde = A704HMHUnComTa;
            AV8SDTCronograma.gxTpr_Hmredhtarde = A703HMRedHTard;
            AV8SDTCronograma.gxTpr_Hmredaplidp = A705HMRedApliD;
            AV8SDTCronograma.gxTpr_Hmhsextantes = A706HMHsExtAnt;
            AV8SDTCronograma.gxTpr_Hmhrredondeo = A707HMHRRedond;
            AV8SDTCronograma.gxTpr_Hmhrajuste = A708HMHRAjuste;
            AV8SDTCronograma.gxTpr_Hmuncondpt = A1326HMUnConDPT;
            AV8SDTCronograma.gxTpr_Hmreddpt = A1327HMRedDPT;
            AV8SDTCronograma.gxTpr_Hmuncomhde = A1329HMUnComHDE;
            AV8SDTCronograma.gxTpr_Hmredhde = A1330HMRedHDE;
            AV8SDTCronograma.gxTpr_Hmcondiafaltado = A652HMConDiaFa;
            AV8SDTCronograma.gxTpr_Hmconhsfaltadas = A654HMConHsFal;
            AV8SDTCronograma.gxTpr_Hmcanthsdiarias = A630HMCantHsDi;
            AV8SDTCronograma.gxTpr_Hmconhenoc = A648HMConHENoc;
            AV8SDTCronograma.gxTpr_Hmconhextras = A644HMConHExtr;
            AV8SDTCronograma.gxTpr_Hmconhnoc = A646HMConHNoc;
            AV8SDTCronograma.gxTpr_Hmconhnor = A642HMConHNor;
            AV8SDTCronograma.gxTpr_Hmconjornal = A650HMConJorna;
            AV8SDTCronograma.gxTpr_Hmfinhnoc = A641HMFinHNoc;
            AV8SDTCronograma.gxTpr_Hminihnoc = A640HMIniHNoc;
            AV8SDTCronograma.gxTpr_Hmtolentrada = A632HMTolEntra;
            AV8SDTCronograma.gxTpr_Hmtolsalida = A633HMTolSalid;
            AV8SDTCronograma.gxTpr_Hmigmarint = A694HMIgMarInt;
            AV8SDTCronograma.gxTpr_Hmhsextcumplio = A1324HMHsExtCum;
            // The record's entry and exit times and authorised extra hours are applied only if all
            // five of these values in the caller's object are zero. For example, if the caller
            // passes Hmhing1 = 8 with the other four at 0, the whole group is left as the caller
            // sent it and the record's values are not used.
            if ( ( AV8SDTCronograma.gxTpr_Hmhing1 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhsal1 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhing2 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhsal2 == Convert.ToDecimal( 0 )) && ( AV8SDTCronograma.gxTpr_Hmhsextrasaut == Convert.ToDecimal( 0 )) )
            {
               AV8SDTCronograma.gxTpr_Hmhing1 = A636HMHIng1;
               AV8SDTCronograma.gxTpr_Hmhsal1 = A637HMHSal1;
               AV8SDTCronograma.gxTpr_Hmhing2 = A638HMHIng2;
               AV8SDTCronograma.gxTpr_Hmhsal2 = A639HMHSal2;
               AV8SDTCronograma.gxTpr_Hmhsextrasaut = A631HMHsExtras;
            }
            // These two fields are set outside the zero test above, so they always take the
            // record's values.
            AV8SDTCronograma.gxTpr_Hmminhnoc = A1323HMMinHNoc;
            AV8SDTCronograma.gxTpr_Hmnoccomplemento = A1420HMNocCompl;
            // Confirms the found result. The break that follows means only the first matching row
            // is used, even if the cursor could return more.
            AV9retN = 0;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether the loop ended through the break or through status 101.
         pr_default.close(0);
         // Not-found path. The object keeps the caller's Hmid, and the return code becomes 1.
         if ( AV13GXLvl18 == 0 )
         {
            // Clears the description and the numeric settings. The five time fields that the found
            // path may fill (Hmhing1, Hmhsal1, Hmhing2, Hmhsal2, Hmhsextrasaut) and Hmhsextcumplio
            // are not reset here, so they still hold whatever the caller passed in.
            AV8SDTCronograma.gxTpr_Hmdesc = "";
            AV8SDTCronograma.gxTpr_Hminactivo = 0;
            AV8SDTCronograma.gxTpr_Hmdnduracion = 0;
            AV8SDTCronograma.gxTpr_Hmdpduracion = 0;
            AV8SDTCronograma.gxTpr_Hmdpminimo = 0;
            AV8SDTCronograma.gxTpr_Hmhsextmin = 0;
            AV8SDTCronograma.gxTpr_Hmtoldespago = 0;
            AV8SDTCronograma.gxTpr_Hmunidadcomputo = 0;
            AV8SDTCronograma.gxTpr_Hmredondeo = 0;
            AV8SDTCronograma.gxTpr_Hmhuncomhext = 0;
            AV8SDTCronograma.gxTpr_Hmredhext = 0;
            AV8SDTCronograma.gxTpr_Hmhuncomhnoc = 0;
            AV8SDTCronograma.gxTpr_Hmredhenoc = 0;
            AV8SDTCronograma.gxTpr_Hmhuncomfaltadas = 0;
            AV8SDTCronograma.gxTpr_Hmredhfaltadas = 0;
            AV8SDTCronograma.gxTpr_Hmhuncomnoc = 0;
            AV8SDTCronograma.gxTpr_Hmredhnoc = 0;
            AV8SDTCronograma.gxTpr_Hmhuncomtarde = 0;
            AV8SDTCronograma.gxTpr_Hmredhtarde = 0;
            AV8SDTCronograma.gxTpr_Hmredaplidp = 0;
            // This field holds a string, so it is reset to empty rather than to zero.
            AV8SDTCronograma.gxTpr_Hmhsextantes = "";
            AV8SDTCronograma.gxTpr_Hmhrredondeo = 0;
            AV8SDTCronograma.gxTpr_Hmhrajuste = 0;
            AV8SDTCronograma.gxTpr_Hmcondiafaltado = 0;
            AV8SDTCronograma.gxTpr_Hmconhsfaltadas = 0;
            AV8SDTCronograma.gxTpr_Hmcanthsdiarias = 0;
            AV8SDTCronograma.gxTpr_Hmconhenoc = 0;
            AV8SDTCronograma.gxTpr_Hmconhextras = 0;
            AV8SDTCronograma.gxTpr_Hmconhnoc = 0;
            AV8SDTCronograma.gxTpr_Hmconhnor = 0;
            AV8SDTCronograma.gxTpr_Hmconjornal = 0;
            AV8SDTCronograma.gxTpr_Hmfinhnoc = 0;
            AV8SDTCronograma.gxTpr_Hminihnoc = 0;
            AV8SDTCronograma.gxTpr_Hmtolentrada = 0;
            AV8SDTCronograma.gxTpr_Hmtolsalida = 0;
            AV8SDTCronograma.gxTpr_Hmigmarint = 0;
            AV8SDTCronograma.gxTpr_Hmminhnoc = 0;
            AV8SDTCronograma.gxTpr_Hmuncondpt = 0;
            AV8SDTCronograma.gxTpr_Hmreddpt = 0;
            AV8SDTCronograma.gxTpr_Hmuncomhde = 0;
            AV8SDTCronograma.gxTpr_Hmredhde = 0;
            AV8SDTCronograma.gxTpr_Hmnoccomplemento = 0;
            // A return code of 1 is the only signal that the id matched no record. The object is
            // returned whether or not a record was found.
            AV9retN = 1;
         }
         // Runs on both paths, so connections and the application exit are handled even when no
         // row was found.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only for an instance built as a
      /// standalone entry point, and then exits the application context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // A context passed in by a caller belongs to that caller, so its connections stay open
         // when IsMain is false.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It gives every fetch buffer a single element, because the
      /// loop only ever reads index 0. It also creates pr_default, which executePrivate uses to
      /// open cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002N2_A385HMId = new short[1] ;
         // String buffers start with an empty string rather than null, so reading element 0 always
         // yields a string.
         P002N2_A386HMDesc = new string[] {""} ;
         P002N2_A1321HMInactivo = new short[1] ;
         P002N2_A1322HMDNDuraci = new decimal[1] ;
         P002N2_A691HMDPDuraci = new decimal[1] ;
         P002N2_A692HMDPMinimo = new decimal[1] ;
         P002N2_A693HMHsExtMin = new decimal[1] ;
         P002N2_A634HMTolDesPa = new decimal[1] ;
         P002N2_A635HMUnidadCo = new decimal[1] ;
         P002N2_A690HMRedondeo = new short[1] ;
         P002N2_A696HMHUnComHE = new decimal[1] ;
         P002N2_A695HMRedHExt = new short[1] ;
         P002N2_A700HMHUnComHN = new decimal[1] ;
         P002N2_A699HMRedHENoc = new short[1] ;
         P002N2_A702HMHUnComFa = new decimal[1] ;
         P002N2_A701HMRedHFalt = new short[1] ;
         P002N2_A698HMHUnComNo = new decimal[1] ;
         P002N2_A697HMRedHNoc = new short[1] ;
         P002N2_A704HMHUnComTa = new decimal[1] ;
         P002N2_A703HMRedHTard = new short[1] ;
         P002N2_A705HMRedApliD = new short[1] ;
         P002N2_A706HMHsExtAnt = new string[] {""} ;
         P002N2_A707HMHRRedond = new short[1] ;
         P002N2_A708HMHRAjuste = new decimal[1] ;
         P002N2_A1326HMUnConDPT = new decimal[1] ;
         P002N2_A1327HMRedDPT = new short[1] ;
         P002N2_A1329HMUnComHDE = new decimal[1] ;
         P002N2_A1330HMRedHDE = new short[1] ;
         P002N2_A652HMConDiaFa = new short[1] ;
         // Each nullable column gets a bool buffer next to its value buffer, and both are listed
         // in the provider array.
         P002N2_n652HMConDiaFa = new bool[] {false} ;
         P002N2_A654HMConHsFal = new short[1] ;
         P002N2_n654HMConHsFal = new bool[] {false} ;
         P002N2_A630HMCantHsDi = new decimal[1] ;
         P002N2_A648HMConHENoc = new short[1] ;
         P002N2_n648HMConHENoc = new bool[] {false} ;
         P002N2_A644HMConHExtr = new short[1] ;
         P002N2_n644HMConHExtr = new bool[] {false} ;
         P002N2_A646HMConHNoc = new short[1] ;
         P002N2_n646HMConHNoc = new bool[] {false} ;
         P002N2_A642HMConHNor = new short[1] ;
         P002N2_n642HMConHNor = new bool[] {false} ;
         P002N2_A650HMConJorna = new short[1] ;
         P002N2_n650HMConJorna = new bool[] {false} ;
         P002N2_A641HMFinHNoc = new decimal[1] ;
         P002N2_A640HMIniHNoc = new decimal[1] ;
         P002N2_A632HMTolEntra = new decimal[1] ;
         P002N2_A633HMTolSalid = new decimal[1] ;
         P002N2_A694HMIgMarInt = new decimal[1] ;
         P002N2_A1324HMHsExtCum = new short[1] ;
         P002N2_n1324HMHsExtCum = new bool[] {false} ;
         P002N2_A636HMHIng1 = new decimal[1] ;
         P002N2_A637HMHSal1 = new decimal[1] ;
         P002N2_A638HMHIng2 = new decimal[1] ;
         P002N2_A639HMHSal2 = new decimal[1] ;
         P002N2_A631HMHsExtras = new decimal[1] ;
         P002N2_A1323HMMinHNoc = new decimal[1] ;
         P002N2_A1420HMNocCompl = new short[1] ;
         // These strings start empty so they are not null before any row is read.
         A386HMDesc = "";
         A706HMHsExtAnt = "";
         // Hands every buffer to the provider in one array for cursor 0, paired with the cursor
         // definitions in pleehorario__default. The position of each buffer in this list decides
         // which column it receives, so a change here must keep it lined up with the assignments
         // at the top of the loop.
         pr_default = new DataStoreProvider(context, new pleehorario__default(),
            new Object[][] {
                new Object[] {
               P002N2_A385HMId, P002N2_A386HMDesc, P002N2_A1321HMInactivo, P002N2_A1322HMDNDuraci, P002N2_A691HMDPDuraci, P002N2_A692HMDPMinimo, P002N2_A693HMHsExtMin, P002N2_A634HMTolDesPa, P002N2_A635HMUnidadCo, P002N2_A690HMRedondeo,
               P002N2_A696HMHUnComHE, P002N2_A695HMRedHExt, P002N2_A700HMHUnComHN, P002N2_A699HMRedHENoc, P002N2_A702HMHUnComFa, P002N2_A701HMRedHFalt, P002N2_A698HMHUnComNo, P002N2_A697HMRedHNoc, P002N2_A704HMHUnComTa, P002N2_A703HMRedHTard,
               P002N2_A705HMRedApliD, P002N2_A706HMHsExtAnt, P002N2_A707HMHRRedond, P002N2_A708HMHRAjuste, P002N2_A1326HMUnConDPT, P002N2_A1327HMRedDPT, P002N2_A1329HMUnComHDE, P002N2_A1330HMRedHDE, P002N2_A652HMConDiaFa, P002N2_n652HMConDiaFa,
               P002N2_A654HMConHsFal, P002N2_n654HMConHsFal, P002N2_A630HMCantHsDi, P002N2_A648HMConHENoc, P002N2_n648HMConHENoc, P002N2_A644HMConHExtr, P002N2_n644HMConHExtr, P002N2_A646HMConHNoc, P002N2_n646HMConHNoc, P002N2_A642HMConHNor,
               P002N2_n642HMConHNor, P002N2_A650HMConJorna, P002N2_n650HMConJorna, P002N2_A641HMFinHNoc, P002N2_A640HMIniHNoc, P002N2_A632HMTolEntra, P002N2_A633HMTolSalid, P002N2_A694HMIgMarInt, P002N2_A1324HMHsExtCum, P002N2_n1324HMHsExtCum,
               P002N2_A636HMHIng1, P002N2_A637HMHSal1, P002N2_A638HMHIng2, P002N2_A639HMHSal2, P002N2_A631HMHsExtras, P002N2_A1323HMMinHNoc, P002N2_A1420HMNocCompl
               }
            }
         );
         // Clears the context's error code before the query runs.
         this.context.Gx_err = 0;
      }

      /// <summary>
      /// Result code returned to the caller: 0 means the record was found, 1 means it was not.
      /// </summary>
      private short AV9retN ;
      private short AV10HMId ;
      /// <summary>
      /// Set to 1 only inside the fetch loop; executePrivate checks it after the cursor closes.
      /// </summary>
      private short AV13GXLvl18 ;
      /// <summary>
      /// The A-prefixed fields hold the columns of the current row between the fetch and the copy
      /// into the object.
      /// </summary>
      private short A385HMId ;
      private short A1321HMInactivo ;
      private short A690HMRedondeo ;
      private short A695HMRedHExt ;
      private short A699HMRedHENoc ;
      private short A701HMRedHFalt ;
      private short A697HMRedHNoc ;
      private short A703HMRedHTard ;
      private short A705HMRedApliD ;
      private short A707HMHRRedond ;
      private short A1327HMRedDPT ;
      private short A1330HMRedHDE ;
      private short A652HMConDiaFa ;
      private short A654HMConHsFal ;
      private short A648HMConHENoc ;
      private short A644HMConHExtr ;
      private short A646HMConHNoc ;
      private short A642HMConHNor ;
      private short A650HMConJorna ;
      private short A1324HMHsExtCum ;
      private short A1420HMNocCompl ;
      private decimal A1322HMDNDuraci ;
      private decimal A691HMDPDuraci ;
      private decimal A692HMDPMinimo ;
      private decimal A693HMHsExtMin ;
      private decimal A634HMTolDesPa ;
      private decimal A635HMUnidadCo ;
      private decimal A696HMHUnComHE ;
      private decimal A700HMHUnComHN ;
      private decimal A702HMHUnComFa ;
      private decimal A698HMHUnComNo ;
      private decimal A704HMHUnComTa ;
      private decimal A708HMHRAjuste ;
      private decimal A1326HMUnConDPT ;
      private decimal A1329HMUnComHDE ;
      private decimal A630HMCantHsDi ;
      private decimal A641HMFinHNoc ;
      private decimal A640HMIniHNoc ;
      private decimal A632HMTolEntra ;
      private decimal A633HMTolSalid ;
      private decimal A694HMIgMarInt ;
      private decimal A636HMHIng1 ;
      private decimal A637HMHSal1 ;
      private decimal A638HMHIng2 ;
      private decimal A639HMHSal2 ;
      private decimal A631HMHsExtras ;
      private decimal A1323HMMinHNoc ;
      private string scmdbuf ;
      private string A386HMDesc ;
      private string A706HMHsExtAnt ;
      /// <summary>
      /// Null flags loaded from the row's paired buffers, one per nullable column.
      /// </summary>
      private bool n652HMConDiaFa ;
      private bool n654HMConHsFal ;
      private bool n648HMConHENoc ;
      private bool n644HMConHExtr ;
      private bool n646HMConHNoc ;
      private bool n642HMConHNor ;
      private bool n650HMConJorna ;
      private bool n1324HMHsExtCum ;
      /// <summary>
      /// Data stores obtained by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private SdtSDTCronograma aP0_SDTCronograma ;
      /// <summary>
      /// Provider created in initialize and used by executePrivate to open, test and close cursor
      /// 0.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the provider fills for each fetched row.
      /// </summary>
      private short[] P002N2_A385HMId ;
      private string[] P002N2_A386HMDesc ;
      private short[] P002N2_A1321HMInactivo ;
      private decimal[] P002N2_A1322HMDNDuraci ;
      private decimal[] P002N2_A691HMDPDuraci ;
      private decimal[] P002N2_A692HMDPMinimo ;
      private decimal[] P002N2_A693HMHsExtMin ;
      private decimal[] P002N2_A634HMTolDesPa ;
      private decimal[] P002N2_A635HMUnidadCo ;
      private short[] P002N2_A690HMRedondeo ;
      private decimal[] P002N2_A696HMHUnComHE ;
      private short[] P002N2_A695HMRedHExt ;
      private decimal[] P002N2_A700HMHUnComHN ;
      private short[] P002N2_A699HMRedHENoc ;
      private decimal[] P002N2_A702HMHUnComFa ;
      private short[] P002N2_A701HMRedHFalt ;
      private decimal[] P002N2_A698HMHUnComNo ;
      private short[] P002N2_A697HMRedHNoc ;
      private decimal[] P002N2_A704HMHUnComTa ;
      private short[] P002N2_A703HMRedHTard ;
      private short[] P002N2_A705HMRedApliD ;
      private string[] P002N2_A706HMHsExtAnt ;
      private short[] P002N2_A707HMHRRedond ;
      private decimal[] P002N2_A708HMHRAjuste ;
      private decimal[] P002N2_A1326HMUnConDPT ;
      private short[] P002N2_A1327HMRedDPT ;
      private decimal[] P002N2_A1329HMUnComHDE ;
      private short[] P002N2_A1330HMRedHDE ;
      private short[] P002N2_A652HMConDiaFa ;
      private bool[] P002N2_n652HMConDiaFa ;
      private short[] P002N2_A654HMConHsFal ;
      private bool[] P002N2_n654HMConHsFal ;
      private decimal[] P002N2_A630HMCantHsDi ;
      private short[] P002N2_A648HMConHENoc ;
      private bool[] P002N2_n648HMConHENoc ;
      private short[] P002N2_A644HMConHExtr ;
      private bool[] P002N2_n644HMConHExtr ;
      private short[] P002N2_A646HMConHNoc ;
      private bool[] P002N2_n646HMConHNoc ;
      private short[] P002N2_A642HMConHNor ;
      private bool[] P002N2_n642HMConHNor ;
      private short[] P002N2_A650HMConJorna ;
      private bool[] P002N2_n650HMConJorna ;
      private decimal[] P002N2_A641HMFinHNoc ;
      private decimal[] P002N2_A640HMIniHNoc ;
      private decimal[] P002N2_A632HMTolEntra ;
      private decimal[] P002N2_A633HMTolSalid ;
      private decimal[] P002N2_A694HMIgMarInt ;
      private short[] P002N2_A1324HMHsExtCum ;
      private bool[] P002N2_n1324HMHsExtCum ;
      private decimal[] P002N2_A636HMHIng1 ;
      private decimal[] P002N2_A637HMHSal1 ;
      private decimal[] P002N2_A638HMHIng2 ;
      private decimal[] P002N2_A639HMHSal2 ;
      private decimal[] P002N2_A631HMHsExtras ;
      private decimal[] P002N2_A1323HMMinHNoc ;
      private short[] P002N2_A1420HMNocCompl ;
      /// <summary>
      /// Target of the out argument in executeUdp. executeUdp returns AV9retN, not this field.
      /// </summary>
      private short aP1_retN ;
      /// <summary>
      /// The caller's object, used both as the source of the id and as the place the results are
      /// written. execute copies it back to the ref parameter.
      /// </summary>
      private SdtSDTCronograma AV8SDTCronograma ;
   }

}
