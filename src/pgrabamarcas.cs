/*
 * Saves the time marks of one FunId, date and shift number into the Marcas table, updating the row
 * when it exists and inserting it otherwise. executePrivate reads that row through cursor 0 with
 * an update lock. On a hit it raises a modified flag for each of the four times that differs from
 * the stored value, then writes all the values back through cursor 1. On a miss it inserts a new
 * row through cursor 2. cleanup then commits the data stores, so either write becomes permanent
 * only after executePrivate finishes. The helper class supplies the three SQL statements and maps
 * the row read into the P00382 buffers.
 */
using GeneXus;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgrabamarcas : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context and looks up three data stores by name.
      /// </summary>
      public pgrabamarcas( )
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
      /// Shares the caller's context, so cleanup commits in that context and leaves its connections
      /// open.
      /// </summary>
      public pgrabamarcas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All arguments are ref and are copied back after the run. executePrivate assigns none of
      /// these fields, so they return as given.
      /// </summary>
      public void execute( ref DateTime aP0_Marfecha ,
                           ref short aP1_MarNroJornada ,
                           ref int aP2_Funid ,
                           ref short aP3_HMid ,
                           ref decimal aP4_MarHIng1 ,
                           ref decimal aP5_MarHSal1 ,
                           ref decimal aP6_marHIng2 ,
                           ref decimal aP7_MarHSal2 ,
                           ref string aP8_MarObs2 )
      {
         this.AV8Marfecha = aP0_Marfecha;
         this.AV15MarNroJornada = aP1_MarNroJornada;
         this.AV9Funid = aP2_Funid;
         this.AV10HMid = aP3_HMid;
         this.AV11MarHIng1 = aP4_MarHIng1;
         this.AV12MarHSal1 = aP5_MarHSal1;
         this.AV13marHIng2 = aP6_marHIng2;
         this.AV14MarHSal2 = aP7_MarHSal2;
         this.AV16MarObs2 = aP8_MarObs2;
         initialize();
         executePrivate();
         aP0_Marfecha=this.AV8Marfecha;
         aP1_MarNroJornada=this.AV15MarNroJornada;
         aP2_Funid=this.AV9Funid;
         aP3_HMid=this.AV10HMid;
         aP4_MarHIng1=this.AV11MarHIng1;
         aP5_MarHSal1=this.AV12MarHSal1;
         aP6_marHIng2=this.AV13marHIng2;
         aP7_MarHSal2=this.AV14MarHSal2;
         aP8_MarObs2=this.AV16MarObs2;
      }

      /// <summary>
      /// Same as execute, but returns the observation text as the result rather than through a ref
      /// argument.
      /// </summary>
      public string executeUdp( ref DateTime aP0_Marfecha ,
                                ref short aP1_MarNroJornada ,
                                ref int aP2_Funid ,
                                ref short aP3_HMid ,
                                ref decimal aP4_MarHIng1 ,
                                ref decimal aP5_MarHSal1 ,
                                ref decimal aP6_marHIng2 ,
                                ref decimal aP7_MarHSal2 )
      {
         execute(ref aP0_Marfecha, ref aP1_MarNroJornada, ref aP2_Funid, ref aP3_HMid, ref aP4_MarHIng1, ref aP5_MarHSal1, ref aP6_marHIng2, ref aP7_MarHSal2, ref aP8_MarObs2);
         return AV16MarObs2 ;
      }

      public void executeSubmit( ref DateTime aP0_Marfecha ,
                                 ref short aP1_MarNroJornada ,
                                 ref int aP2_Funid ,
                                 ref short aP3_HMid ,
                                 ref decimal aP4_MarHIng1 ,
                                 ref decimal aP5_MarHSal1 ,
                                 ref decimal aP6_marHIng2 ,
                                 ref decimal aP7_MarHSal2 ,
                                 ref string aP8_MarObs2 )
      {
         // Runs a new instance on a pool thread with its own context seeded from this one's
         // configuration; the queued work is not waited on.
         pgrabamarcas objpgrabamarcas;
         objpgrabamarcas = new pgrabamarcas();
         objpgrabamarcas.AV8Marfecha = aP0_Marfecha;
         objpgrabamarcas.AV15MarNroJornada = aP1_MarNroJornada;
         objpgrabamarcas.AV9Funid = aP2_Funid;
         objpgrabamarcas.AV10HMid = aP3_HMid;
         objpgrabamarcas.AV11MarHIng1 = aP4_MarHIng1;
         objpgrabamarcas.AV12MarHSal1 = aP5_MarHSal1;
         objpgrabamarcas.AV13marHIng2 = aP6_marHIng2;
         objpgrabamarcas.AV14MarHSal2 = aP7_MarHSal2;
         objpgrabamarcas.AV16MarObs2 = aP8_MarObs2;
         objpgrabamarcas.context.SetSubmitInitialConfig(context);
         objpgrabamarcas.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgrabamarcas);
         aP0_Marfecha=this.AV8Marfecha;
         aP1_MarNroJornada=this.AV15MarNroJornada;
         aP2_Funid=this.AV9Funid;
         aP3_HMid=this.AV10HMid;
         aP4_MarHIng1=this.AV11MarHIng1;
         aP5_MarHSal1=this.AV12MarHSal1;
         aP6_marHIng2=this.AV13marHIng2;
         aP7_MarHSal2=this.AV14MarHSal2;
         aP8_MarObs2=this.AV16MarObs2;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log under "PlanCapacitacion"
      /// and rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgrabamarcas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // AV19GXLvl3 records whether the read found a row, which decides between the update and
         // the insert below.
         AV19GXLvl3 = 0;
         /* Using cursor P00382 */
         pr_default.execute(0, new Object[] {AV8Marfecha, AV9Funid, AV15MarNroJornada});
         // Status 101 marks the end of the data. The loop breaks after its first row, so the body
         // runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1107MarNroJorn = P00382_A1107MarNroJorn[0];
            A81FunId = P00382_A81FunId[0];
            A780MarFecha = P00382_A780MarFecha[0];
            A781MarHIng1 = P00382_A781MarHIng1[0];
            A1233MarHIng1Mo = P00382_A1233MarHIng1Mo[0];
            A782MarHSal1 = P00382_A782MarHSal1[0];
            A1234MarHSal1Mo = P00382_A1234MarHSal1Mo[0];
            A783MarHIng2 = P00382_A783MarHIng2[0];
            A1235MarHIng2Mo = P00382_A1235MarHIng2Mo[0];
            A784MarHSal2 = P00382_A784MarHSal2[0];
            A1236MarHSal2Mo = P00382_A1236MarHSal2Mo[0];
            A1431MarObs2 = P00382_A1431MarObs2[0];
            AV19GXLvl3 = 1;
            // A modified flag becomes 1 when the new time differs from the stored one; otherwise
            // it keeps its stored value, so once set it stays set across later saves. Example:
            // stored 8.00 with flag 0 and new 8.30 saves 8.30 with flag 1, and saving 8.30 again
            // keeps flag 1.
            if ( A781MarHIng1 != AV11MarHIng1 )
            {
               A1233MarHIng1Mo = 1;
            }
            A781MarHIng1 = AV11MarHIng1;
            if ( A782MarHSal1 != AV12MarHSal1 )
            {
               A1234MarHSal1Mo = 1;
            }
            A782MarHSal1 = AV12MarHSal1;
            if ( A783MarHIng2 != AV13marHIng2 )
            {
               A1235MarHIng2Mo = 1;
            }
            A783MarHIng2 = AV13marHIng2;
            if ( A784MarHSal2 != AV14MarHSal2 )
            {
               A1236MarHSal2Mo = 1;
            }
            A784MarHSal2 = AV14MarHSal2;
            // The observation is overwritten whatever its stored value, and it has no modified
            // flag.
            A1431MarObs2 = AV16MarObs2;
            /* Using cursor P00383 */
            pr_default.execute(1, new Object[] {A781MarHIng1, A1233MarHIng1Mo, A782MarHSal1, A1234MarHSal1Mo, A783MarHIng2, A1235MarHIng2Mo, A784MarHSal2, A1236MarHSal2Mo, A1431MarObs2, A780MarFecha, A81FunId, A1107MarNroJorn});
            pr_default.close(1);
            // Marks the Marcas table as changed in the data store's cache provider after each
            // write.
            dsDefault.SmartCacheProvider.SetUpdated("Marcas") ;
            break;
         }
         pr_default.close(0);
         // No row was found, so a new one is built from the arguments.
         if ( AV19GXLvl3 == 0 )
         {
            A780MarFecha = AV8Marfecha;
            A1107MarNroJorn = AV15MarNroJornada;
            A81FunId = AV9Funid;
            A781MarHIng1 = AV11MarHIng1;
            A782MarHSal1 = AV12MarHSal1;
            A783MarHIng2 = AV13marHIng2;
            A784MarHSal2 = AV14MarHSal2;
            A1431MarObs2 = AV16MarObs2;
            /* Using cursor P00384 */
            pr_default.execute(2, new Object[] {A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1431MarObs2});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Marcas") ;
            // A status of 1 from the insert is reported through Gx_err 1 and the GXM_noupdate
            // message; any other status clears both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits before closing, so the update or insert becomes permanent here. The connection is
      /// closed only when this instance owns the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pgrabamarcas",pr_default);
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
         // The P00382 arrays are one-element buffers that cursor 0 fills in place on each fetch.
         // initialize must run before executePrivate so that the provider is bound to them.
         scmdbuf = "";
         P00382_A1107MarNroJorn = new short[1] ;
         P00382_A81FunId = new int[1] ;
         P00382_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         P00382_A781MarHIng1 = new decimal[1] ;
         P00382_A1233MarHIng1Mo = new short[1] ;
         P00382_A782MarHSal1 = new decimal[1] ;
         P00382_A1234MarHSal1Mo = new short[1] ;
         P00382_A783MarHIng2 = new decimal[1] ;
         P00382_A1235MarHIng2Mo = new short[1] ;
         P00382_A784MarHSal2 = new decimal[1] ;
         P00382_A1236MarHSal2Mo = new short[1] ;
         P00382_A1431MarObs2 = new string[] {""} ;
         A780MarFecha = DateTime.MinValue;
         A1431MarObs2 = "";
         Gx_emsg = "";
         // The three inner arrays line up with the three cursors by index. Only the read cursor
         // has output buffers, and their order must match case 0 of getResults.
         pr_default = new DataStoreProvider(context, new pgrabamarcas__default(),
            new Object[][] {
                new Object[] {
               P00382_A1107MarNroJorn, P00382_A81FunId, P00382_A780MarFecha, P00382_A781MarHIng1, P00382_A1233MarHIng1Mo, P00382_A782MarHSal1, P00382_A1234MarHSal1Mo, P00382_A783MarHIng2, P00382_A1235MarHIng2Mo, P00382_A784MarHSal2,
               P00382_A1236MarHSal2Mo, P00382_A1431MarObs2
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV15MarNroJornada ;
      private short AV10HMid ;
      private short AV19GXLvl3 ;
      private short A1107MarNroJorn ;
      private short A1233MarHIng1Mo ;
      private short A1234MarHSal1Mo ;
      private short A1235MarHIng2Mo ;
      private short A1236MarHSal2Mo ;
      private int AV9Funid ;
      private int A81FunId ;
      private int GX_INS94 ;
      private decimal AV11MarHIng1 ;
      private decimal AV12MarHSal1 ;
      private decimal AV13marHIng2 ;
      private decimal AV14MarHSal2 ;
      private decimal A781MarHIng1 ;
      private decimal A782MarHSal1 ;
      private decimal A783MarHIng2 ;
      private decimal A784MarHSal2 ;
      private string AV16MarObs2 ;
      private string scmdbuf ;
      private string A1431MarObs2 ;
      private string Gx_emsg ;
      private DateTime AV8Marfecha ;
      private DateTime A780MarFecha ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_Marfecha ;
      private short aP1_MarNroJornada ;
      private int aP2_Funid ;
      private short aP3_HMid ;
      private decimal aP4_MarHIng1 ;
      private decimal aP5_MarHSal1 ;
      private decimal aP6_marHIng2 ;
      private decimal aP7_MarHSal2 ;
      private string aP8_MarObs2 ;
      private IDataStoreProvider pr_default ;
      private short[] P00382_A1107MarNroJorn ;
      private int[] P00382_A81FunId ;
      private DateTime[] P00382_A780MarFecha ;
      private decimal[] P00382_A781MarHIng1 ;
      private short[] P00382_A1233MarHIng1Mo ;
      private decimal[] P00382_A782MarHSal1 ;
      private short[] P00382_A1234MarHSal1Mo ;
      private decimal[] P00382_A783MarHIng2 ;
      private short[] P00382_A1235MarHIng2Mo ;
      private decimal[] P00382_A784MarHSal2 ;
      private short[] P00382_A1236MarHSal2Mo ;
      private string[] P00382_A1431MarObs2 ;
   }


   /// <summary>
   /// Holds the SQL for reading, updating and inserting a Marcas row, and copies each row read into
   /// the buffers passed by pgrabamarcas.initialize.
   /// </summary>
   public class pgrabamarcas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Static: built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The hour values are declared as decimals with 5 digits, 2 of them decimals, and the
            // observation as a varchar of up to 50 characters.
            Object[] prmP00382;
            prmP00382 = new Object[] {
            new ParDef("@AV8Marfecha",GXType.Date,8,0) ,
            new ParDef("@AV9Funid",GXType.Int32,9,0) ,
            new ParDef("@AV15MarNroJornada",GXType.Int16,1,0)
            };
            Object[] prmP00383;
            prmP00383 = new Object[] {
            new ParDef("@MarHIng1",GXType.Decimal,5,2) ,
            new ParDef("@MarHIng1Mo",GXType.Int16,1,0) ,
            new ParDef("@MarHSal1",GXType.Decimal,5,2) ,
            new ParDef("@MarHSal1Mo",GXType.Int16,1,0) ,
            new ParDef("@MarHIng2",GXType.Decimal,5,2) ,
            new ParDef("@MarHIng2Mo",GXType.Int16,1,0) ,
            new ParDef("@MarHSal2",GXType.Decimal,5,2) ,
            new ParDef("@MarHSal2Mo",GXType.Int16,1,0) ,
            new ParDef("@MarObs2",GXType.VarChar,50,0) ,
            new ParDef("@MarFecha",GXType.Date,8,0) ,
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@MarNroJorn",GXType.Int16,1,0)
            };
            Object[] prmP00384;
            prmP00384 = new Object[] {
            new ParDef("@MarFecha",GXType.Date,8,0) ,
            new ParDef("@FunId",GXType.Int32,9,0) ,
            new ParDef("@MarNroJorn",GXType.Int16,1,0) ,
            new ParDef("@MarHIng1",GXType.Decimal,5,2) ,
            new ParDef("@MarHSal1",GXType.Decimal,5,2) ,
            new ParDef("@MarHIng2",GXType.Decimal,5,2) ,
            new ParDef("@MarHSal2",GXType.Decimal,5,2) ,
            new ParDef("@MarObs2",GXType.VarChar,50,0)
            };
            // UPDLOCK on the read keeps the selected row locked until the transaction ends, so
            // another session cannot change it between this read and the update.
            def= new CursorDef[] {
                new CursorDef("P00382", "SELECT [MarNroJorn], [FunId], [MarFecha], [MarHIng1], [MarHIng1Mo], [MarHSal1], [MarHSal1Mo], [MarHIng2], [MarHIng2Mo], [MarHSal2], [MarHSal2Mo], [MarObs2] FROM [Marcas] WITH (UPDLOCK) WHERE [MarFecha] = @AV8Marfecha and [FunId] = @AV9Funid and [MarNroJorn] = @AV15MarNroJornada ORDER BY [MarFecha], [FunId], [MarNroJorn] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00382,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00383", "UPDATE [Marcas] SET [MarHIng1]=@MarHIng1, [MarHIng1Mo]=@MarHIng1Mo, [MarHSal1]=@MarHSal1, [MarHSal1Mo]=@MarHSal1Mo, [MarHIng2]=@MarHIng2, [MarHIng2Mo]=@MarHIng2Mo, [MarHSal2]=@MarHSal2, [MarHSal2Mo]=@MarHSal2Mo, [MarObs2]=@MarObs2  WHERE [MarFecha] = @MarFecha AND [FunId] = @FunId AND [MarNroJorn] = @MarNroJorn", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00383)
               ,new CursorDef("P00384", "INSERT INTO [Marcas]([MarFecha], [FunId], [MarNroJorn], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MarObs2], [MarHIng1Mo], [MarHSal1Mo], [MarHIng2Mo], [MarHSal2Mo], [MarHIng1Im], [MarHSal1Im], [MarHIng2Im], [MarHSal2Im], [MMarcas]) VALUES(@MarFecha, @FunId, @MarNroJorn, @MarHIng1, @MarHSal1, @MarHIng2, @MarHSal2, @MarObs2, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00384)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order into the matching buffers. Changing the SELECT
               // list means changing these indexes, the buffer types and the buffer list in
               // initialize together.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
                  ((short[]) buf[6])[0] = rslt.getShort(7) ;
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8) ;
                  ((short[]) buf[8])[0] = rslt.getShort(9) ;
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10) ;
                  ((short[]) buf[10])[0] = rslt.getShort(11) ;
                  ((string[]) buf[11])[0] = rslt.getVarchar(12) ;
                  return;
         }
      }

   }

}
