/*
 * Reports two flags for a range of employee ids and dates: whether split attendance marks exist,
 * and whether any mark falls on a split schedule. Each flag is first passed by reference to
 * pparln40 with a pair of codes under "MARCAS", and the Marcas table is queried only when the flag
 * is still 0 afterwards. The first query counts marks that have a second entry or exit time. The
 * second walks marks in date, employee and workday order, loads each mark's schedule through
 * pleecronograma, and stops at the first one with a second entry or exit. An upper employee id of
 * 0 removes the upper bound.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pprefpartidos : GXProcedure
   {
      public pprefpartidos( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      public pprefpartidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both id bounds and both dates are inclusive in the queries, with FunIdHasta 0 meaning no
      /// upper limit on employee ids.
      /// </summary>
      public void execute( int aP0_FunIdDesde ,
                           int aP1_FunIdHasta ,
                           DateTime aP2_FecIni ,
                           DateTime aP3_FecFin ,
                           out short aP4_HayMarcasPartidas ,
                           out short aP5_HayHorarioPartido )
      {
         this.AV12FunIdDesde = aP0_FunIdDesde;
         this.AV13FunIdHasta = aP1_FunIdHasta;
         this.AV10FecIni = aP2_FecIni;
         this.AV11FecFin = aP3_FecFin;
         // Both flags start at 0, and 0 is exactly the value that lets each database check run.
         this.AV8HayMarcasPartidas = 0 ;
         this.AV9HayHorarioPartido = 0 ;
         initialize();
         executePrivate();
         aP4_HayMarcasPartidas=this.AV8HayMarcasPartidas;
         aP5_HayHorarioPartido=this.AV9HayHorarioPartido;
      }

      public short executeUdp( int aP0_FunIdDesde ,
                               int aP1_FunIdHasta ,
                               DateTime aP2_FecIni ,
                               DateTime aP3_FecFin ,
                               out short aP4_HayMarcasPartidas )
      {
         execute(aP0_FunIdDesde, aP1_FunIdHasta, aP2_FecIni, aP3_FecFin, out aP4_HayMarcasPartidas, out aP5_HayHorarioPartido);
         // Returns the split-schedule flag, while the split-marks flag is passed back through the
         // out parameter.
         return AV9HayHorarioPartido ;
      }

      public void executeSubmit( int aP0_FunIdDesde ,
                                 int aP1_FunIdHasta ,
                                 DateTime aP2_FecIni ,
                                 DateTime aP3_FecFin ,
                                 out short aP4_HayMarcasPartidas ,
                                 out short aP5_HayHorarioPartido )
      {
         pprefpartidos objpprefpartidos;
         objpprefpartidos = new pprefpartidos();
         objpprefpartidos.AV12FunIdDesde = aP0_FunIdDesde;
         objpprefpartidos.AV13FunIdHasta = aP1_FunIdHasta;
         objpprefpartidos.AV10FecIni = aP2_FecIni;
         objpprefpartidos.AV11FecFin = aP3_FecFin;
         objpprefpartidos.AV8HayMarcasPartidas = 0 ;
         objpprefpartidos.AV9HayHorarioPartido = 0 ;
         objpprefpartidos.context.SetSubmitInitialConfig(context);
         objpprefpartidos.initialize();
         // Runs both checks on the thread pool with a separate instance and returns without
         // waiting for them.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpprefpartidos);
         aP4_HayMarcasPartidas=this.AV8HayMarcasPartidas;
         aP5_HayHorarioPartido=this.AV9HayHorarioPartido;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pprefpartidos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under PlanCapacitacion and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The code pair is held in temporaries because pparln40 takes its arguments by reference.
         GXt_char1 = "MARCAS" ;
         GXt_char2 = "MARCASPART" ;
         GXt_int3 = 0 ;
         // AV8HayMarcasPartidas is passed by reference, so a non-zero value left by pparln40 skips
         // the count query below.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV8HayMarcasPartidas) ;
         if ( AV8HayMarcasPartidas == 0 )
         {
            /* Optimized group. */
            /* Using cursor P003G2 */
            pr_default.execute(0, new Object[] {AV10FecIni, AV12FunIdDesde, AV13FunIdHasta, AV11FecFin});
            // COUNT(*) returns a single row, so only slot 0 is read and the cursor is closed
            // straight away.
            cV16Contador = P003G2_AV16Contador[0];
            pr_default.close(0);
            AV16Contador = (int)(AV16Contador+cV16Contador);
            // Any positive count sets the flag; for example, 2 marks with a second entry or exit
            // time give HayMarcasPartidas 1.
            if ( AV16Contador > 0 )
            {
               AV8HayMarcasPartidas = 1;
            }
         }
         /* End optimized group. */
         GXt_char2 = "MARCAS" ;
         GXt_char1 = "HORARIOPAR" ;
         GXt_int3 = 0 ;
         // As with the first flag, a non-zero AV9HayHorarioPartido after this call means the
         // mark-by-mark scan is skipped.
         new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV9HayHorarioPartido) ;
         if ( AV9HayHorarioPartido == 0 )
         {
            /* Optimized group. */
            /* Using cursor P003G3 */
            pr_default.execute(1, new Object[] {AV10FecIni, AV12FunIdDesde, AV13FunIdHasta, AV11FecFin});
            // Status 101 means no rows remain; an empty range leaves the flag at 0.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A81FunId = P003G3_A81FunId[0];
               A780MarFecha = P003G3_A780MarFecha[0];
               A1107MarNroJorn = P003G3_A1107MarNroJorn[0];
               // Loads the schedule for this mark's employee, date and workday number, passing an
               // empty string and 0 for the other two inputs; the result arrives in
               // AV15SDTCronograma.
               new pleecronograma(context ).execute(  A81FunId,  "",  A780MarFecha,  0,  A1107MarNroJorn, out  AV15SDTCronograma, out  AV14HayHorario) ;
               // A non-zero second entry or second exit time in the schedule marks it as split;
               // each value is compared as a decimal.
               if ( (AV15SDTCronograma.gxTpr_Hmhing2!=Convert.ToDecimal(0)) || (AV15SDTCronograma.gxTpr_Hmhsal2!=Convert.ToDecimal(0)) )
               {
                  AV9HayHorarioPartido = 1;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(1);
            }
            // The cursor is closed both after a break and after the rows run out.
            pr_default.close(1);
         }
         /* End optimized group. */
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
         scmdbuf = "" ;
         // One-element buffers: slot 0 receives the current row for each cursor.
         P003G2_AV16Contador = new int[1] ;
         GXt_char2 = "" ;
         GXt_char1 = "" ;
         P003G3_A81FunId = new int[1] ;
         P003G3_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         P003G3_A1107MarNroJorn = new short[1] ;
         A780MarFecha = DateTime.MinValue;
         AV15SDTCronograma = new SdtSDTCronograma(context);
         AV14HayHorario = "" ;
         // Buffer groups are registered in cursor order, with index 0 for the count and index 1
         // for the mark rows, matching the cursor numbers used in executePrivate.
         pr_default = new DataStoreProvider(context, new pprefpartidos__default(),
            new Object[][] {
                new Object[] {
               P003G2_AV16Contador
               }
               , new Object[] {
               P003G3_A81FunId, P003G3_A780MarFecha, P003G3_A1107MarNroJorn
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8HayMarcasPartidas ;
      private short AV9HayHorarioPartido ;
      private short GXt_int3 ;
      private short A1107MarNroJorn ;
      private int AV12FunIdDesde ;
      private int AV13FunIdHasta ;
      private int cV16Contador ;
      private int AV16Contador ;
      private int A81FunId ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string AV14HayHorario ;
      private DateTime AV10FecIni ;
      private DateTime AV11FecFin ;
      private DateTime A780MarFecha ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P003G2_AV16Contador ;
      private int[] P003G3_A81FunId ;
      private DateTime[] P003G3_A780MarFecha ;
      private short[] P003G3_A1107MarNroJorn ;
      private short aP4_HayMarcasPartidas ;
      private short aP5_HayHorarioPartido ;
      private SdtSDTCronograma AV15SDTCronograma ;
   }

   public class pprefpartidos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the two cursor definitions are built once on the first getCursors call and then
      /// shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003G2;
            prmP003G2 = new Object[] {
            new ParDef("@AV10FecIni",GXType.Date,8,0) ,
            new ParDef("@AV12FunIdDesde",GXType.Int32,9,0) ,
            new ParDef("@AV13FunIdHasta",GXType.Int32,9,0) ,
            new ParDef("@AV11FecFin",GXType.Date,8,0)
            };
            Object[] prmP003G3;
            prmP003G3 = new Object[] {
            new ParDef("@AV10FecIni",GXType.Date,8,0) ,
            new ParDef("@AV12FunIdDesde",GXType.Int32,9,0) ,
            new ParDef("@AV13FunIdHasta",GXType.Int32,9,0) ,
            new ParDef("@AV11FecFin",GXType.Date,8,0)
            };
            // Both queries filter the same way; for example, ids 5 to 0 with dates from the 1st to
            // the 31st select every mark with FunId at least 5 dated from the 1st through the 31st
            // inclusive.
            def= new CursorDef[] {
                new CursorDef("P003G2", "SELECT COUNT(*) FROM [Marcas] WITH (NOLOCK) WHERE ([MarFecha] >= @AV10FecIni and [FunId] >= @AV12FunIdDesde) AND ([FunId] <= @AV13FunIdHasta or (@AV13FunIdHasta = convert(int, 0))) AND ([MarHIng2] <> 0 or [MarHSal2] <> 0) AND ([MarFecha] <= @AV11FecFin) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G2,1, GxCacheFrequency.OFF ,true,false ),
                new CursorDef("P003G3", "SELECT [FunId], [MarFecha], [MarNroJorn] FROM [Marcas] WITH (NOLOCK) WHERE ([MarFecha] >= @AV10FecIni and [FunId] >= @AV12FunIdDesde) AND ([FunId] <= @AV13FunIdHasta or (@AV13FunIdHasta = convert(int, 0))) AND ([MarFecha] <= @AV11FecFin) ORDER BY [MarFecha], [FunId], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003G3,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  return;
         }
      }

   }

}
