/*
 * Works out whether employee FunId supervises others under a mode ("CO", "PL" or "MA") and, if so,
 * returns es "S" and the list of employees it supervises. The mode picks a group name that
 * pparln40 turns into an attribute id; a zero id ends the run with es "N" and an empty list.
 * Cursor 0 reads the employee's Supervi1 rows for that id, S111 checks each SupA value against
 * FunAtrVa, and S121 collects every employee holding a matching value. The __default helper
 * defines the three SQL cursors and copies their columns into the one-element buffers that
 * initialize wires into pr_default.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class funidessupervisor : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup will close
      /// the connections this instance opened.
      /// </summary>
      public funidessupervisor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GenteagCarmine");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public funidessupervisor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           string aP1_modalidad ,
                           out string aP2_es ,
                           out GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> aP3_SDTFuncSupervisados )
      {
         // The out values are copied back only after executePrivate has run on this thread, so the
         // caller gets the finished result.
         this.AV10FunId = aP0_FunId;
         this.AV13modalidad = aP1_modalidad;
         this.AV9es = "" ;
         this.AV14SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "GenteAGv2") ;
         initialize();
         executePrivate();
         aP2_es=this.AV9es;
         aP3_SDTFuncSupervisados=this.AV14SDTFuncSupervisados;
      }

      /// <summary>
      /// Same work as execute, with the supervised list as the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> executeUdp( int aP0_FunId ,
                                                                                          string aP1_modalidad ,
                                                                                          out string aP2_es )
      {
         execute(aP0_FunId, aP1_modalidad, out aP2_es, out aP3_SDTFuncSupervisados);
         return AV14SDTFuncSupervisados ;
      }

      public void executeSubmit( int aP0_FunId ,
                                 string aP1_modalidad ,
                                 out string aP2_es ,
                                 out GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> aP3_SDTFuncSupervisados )
      {
         funidessupervisor objfunidessupervisor;
         // A fresh instance with its own context does the work, so it can run after this call has
         // returned; it is queued on the thread pool with the current culture carried over.
         objfunidessupervisor = new funidessupervisor();
         objfunidessupervisor.AV10FunId = aP0_FunId;
         objfunidessupervisor.AV13modalidad = aP1_modalidad;
         objfunidessupervisor.AV9es = "" ;
         objfunidessupervisor.AV14SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "GenteAGv2") ;
         objfunidessupervisor.context.SetSubmitInitialConfig(context);
         objfunidessupervisor.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objfunidessupervisor);
         aP2_es=this.AV9es;
         aP3_SDTFuncSupervisados=this.AV14SDTFuncSupervisados;
      }

      /// <summary>
      /// Runs on the pool thread: any exception is written to the event log under
      /// "PlanCapacitacion" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((funidessupervisor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Resets the outputs first, so any early return leaves es "N" and an empty collection.
         AV9es = "N";
         AV14SDTFuncSupervisados.Clear();
         if ( StringUtil.StrCmp(AV13modalidad, "CO") == 0 )
         {
            GXt_char1 = "CONTACTO";
            GXt_char2 = "FunAId";
            GXt_int3 = 0;
            // Each branch passes its group name, the key "FunAId" and 0 to pparln40, with
            // AV11FunAId by reference to receive the attribute id. For any other mode AV11FunAId
            // is not set here; on a fresh instance it is still 0, so the check below ends the run.
            new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV11FunAId) ;
         }
         else if ( StringUtil.StrCmp(AV13modalidad, "PL") == 0 )
         {
            GXt_char2 = "PLANLICEN";
            GXt_char1 = "FunAId";
            GXt_int3 = 0;
            new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV11FunAId) ;
         }
         else if ( StringUtil.StrCmp(AV13modalidad, "MA") == 0 )
         {
            GXt_char2 = "MARCAS";
            GXt_char1 = "FunAId";
            GXt_int3 = 0;
            new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV11FunAId) ;
         }
         // Without an attribute id there is nothing to match, so no cursor is opened.
         if ( (0==AV11FunAId) )
         {
            this.cleanup();
            if (true) return;
         }
         /* Using cursor P00732 */
         pr_default.execute(0, new Object[] {AV10FunId, AV11FunAId});
         // Status 101 is the end-of-data status tested by every cursor loop in this file.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1291SupFunAId = P00732_A1291SupFunAId[0];
            A1290SupFunId = P00732_A1290SupFunId[0];
            A1292SupA = P00732_A1292SupA[0];
            // The supervisor's SupA value becomes the attribute value that S111 and S121 search
            // FunAtrVa for.
            AV12FunAValor = A1292SupA;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            if ( StringUtil.StrCmp(AV9es, "S") == 0 )
            {
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // Outside "MA" only the first matching SupA value is used. In "MA" every row is
               // processed; if one employee holds both "A" and "B" and both match, they appear
               // once, because S121 skips FunIds already in the list.
               if ( StringUtil.StrCmp(AV13modalidad, "MA") != 0 )
               {
                  if (true) break;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Sets es to "S" when at least one FunAtrVa row with FunAL 0 has this attribute id and
      /// value; the query is TOP 1, so one read is enough. es is never set back to "N". A later row
      /// that does not match still reaches S121 in "MA" mode, but cursor 2 uses the same filter and
      /// returns no rows, so nothing is added.
      /// </summary>
      protected void S111( )
      {
         /* 'COMBINACIONSUP' Routine */
         returnInSub = false;
         /* Using cursor P00733 */
         pr_default.execute(1, new Object[] {AV11FunAId, AV12FunAValor});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1208FunAValor = P00733_A1208FunAValor[0];
            A1205FunAId = P00733_A1205FunAId[0];
            A82FunAL = P00733_A82FunAL[0];
            A81FunId = P00733_A81FunId[0];
            AV9es = "S";
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Adds the supervisor's own item, with FunId and the name from pgetfunapenom, only while the
      /// collection is empty. Across several calls in "MA" mode it is therefore added once. Then it
      /// adds each employee whose attribute matches and who is not already listed.
      /// </summary>
      protected void S121( )
      {
         /* 'LLENARSDT' Routine */
         returnInSub = false;
         AV15SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
         AV15SDTFuncSupervisadosItem.gxTpr_Funid = AV10FunId;
         GXt_char2 = "";
         new pgetfunapenom(context ).execute(  AV10FunId, out  GXt_char2) ;
         AV15SDTFuncSupervisadosItem.gxTpr_Funapenom = GXt_char2;
         if ( AV14SDTFuncSupervisados.Count == 0 )
            AV14SDTFuncSupervisados.Add(AV15SDTFuncSupervisadosItem, 0);
         /* Using cursor P00734 */
         pr_default.execute(2, new Object[] {AV11FunAId, AV12FunAValor});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A82FunAL = P00734_A82FunAL[0];
            A1205FunAId = P00734_A1205FunAId[0];
            A1208FunAValor = P00734_A1208FunAValor[0];
            A81FunId = P00734_A81FunId[0];
            A84FunApeNom = P00734_A84FunApeNom[0];
            A543FunOrdPMov = P00734_A543FunOrdPMov[0];
            n543FunOrdPMov = P00734_n543FunOrdPMov[0];
            A84FunApeNom = P00734_A84FunApeNom[0];
            A543FunOrdPMov = P00734_A543FunOrdPMov[0];
            n543FunOrdPMov = P00734_n543FunOrdPMov[0];
            AV16existeFunId = false;
            // A linear search over the 1-based collection, from 1 to Count inclusive. If the
            // supervisor also holds the value, the existing item for AV10FunId is found and no
            // second entry is made.
            AV22GXV1 = 1;
            while ( AV22GXV1 <= AV14SDTFuncSupervisados.Count )
            {
               AV15SDTFuncSupervisadosItem = ((SdtSDTFuncSupervisados_SDTFuncSupervisadosItem)AV14SDTFuncSupervisados.Item(AV22GXV1));
               if ( AV15SDTFuncSupervisadosItem.gxTpr_Funid == A81FunId )
               {
                  AV16existeFunId = true;
                  if (true) break;
               }
               AV22GXV1 = (int)(AV22GXV1+1);
            }
            if ( ! AV16existeFunId )
            {
               AV15SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
               AV15SDTFuncSupervisadosItem.gxTpr_Funid = A81FunId;
               // Name and attribute value are trimmed before storing; the order field is copied as
               // read.
               AV15SDTFuncSupervisadosItem.gxTpr_Funapenom = StringUtil.Trim( A84FunApeNom);
               AV15SDTFuncSupervisadosItem.gxTpr_Funordpmov = A543FunOrdPMov;
               AV15SDTFuncSupervisadosItem.gxTpr_Funavalor = StringUtil.Trim( A1208FunAValor);
               AV14SDTFuncSupervisados.Add(AV15SDTFuncSupervisadosItem, 0);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// CloseOpenCursors is empty here, and pr_default cursors are closed by the callers before
      /// cleanup.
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

      /// <summary>
      /// Must run before executePrivate because it creates pr_default. The one-element arrays are
      /// the row buffers the provider fills on each read, and their order in each inner array
      /// matches the buf indexes in getResults. The inner arrays' order matches the cursor numbers
      /// 0, 1 and 2 used in execute calls.
      /// </summary>
      public override void initialize( )
      {
         AV9es = "";
         AV14SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "GenteAGv2");
         GXt_char1 = "";
         scmdbuf = "";
         P00732_A1291SupFunAId = new short[1] ;
         P00732_A1290SupFunId = new int[1] ;
         P00732_A1292SupA = new string[] {""} ;
         A1292SupA = "";
         AV12FunAValor = "";
         P00733_A1208FunAValor = new string[] {""} ;
         P00733_A1205FunAId = new short[1] ;
         P00733_A82FunAL = new short[1] ;
         P00733_A81FunId = new int[1] ;
         A1208FunAValor = "";
         AV15SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
         GXt_char2 = "";
         P00734_A82FunAL = new short[1] ;
         P00734_A1205FunAId = new short[1] ;
         P00734_A1208FunAValor = new string[] {""} ;
         P00734_A81FunId = new int[1] ;
         P00734_A84FunApeNom = new string[] {""} ;
         P00734_A543FunOrdPMov = new short[1] ;
         P00734_n543FunOrdPMov = new bool[] {false} ;
         A84FunApeNom = "";
         pr_default = new DataStoreProvider(context, new funidessupervisor__default(),
            new Object[][] {
                new Object[] {
               P00732_A1291SupFunAId, P00732_A1290SupFunId, P00732_A1292SupA
               }
               , new Object[] {
               P00733_A1208FunAValor, P00733_A1205FunAId, P00733_A82FunAL, P00733_A81FunId
               }
               , new Object[] {
               P00734_A82FunAL, P00734_A1205FunAId, P00734_A1208FunAValor, P00734_A81FunId, P00734_A84FunApeNom, P00734_A543FunOrdPMov, P00734_n543FunOrdPMov
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11FunAId ;
      private short GXt_int3 ;
      private short A1291SupFunAId ;
      private short A1205FunAId ;
      private short A82FunAL ;
      private short A543FunOrdPMov ;
      private int AV10FunId ;
      private int A1290SupFunId ;
      private int A81FunId ;
      private int AV22GXV1 ;
      private string AV13modalidad ;
      private string AV9es ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A1292SupA ;
      private string AV12FunAValor ;
      private string A1208FunAValor ;
      private string GXt_char2 ;
      private string A84FunApeNom ;
      private bool returnInSub ;
      private bool n543FunOrdPMov ;
      private bool AV16existeFunId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00732_A1291SupFunAId ;
      private int[] P00732_A1290SupFunId ;
      private string[] P00732_A1292SupA ;
      private string[] P00733_A1208FunAValor ;
      private short[] P00733_A1205FunAId ;
      private short[] P00733_A82FunAL ;
      private int[] P00733_A81FunId ;
      private short[] P00734_A82FunAL ;
      private short[] P00734_A1205FunAId ;
      private string[] P00734_A1208FunAValor ;
      private int[] P00734_A81FunId ;
      private string[] P00734_A84FunApeNom ;
      private short[] P00734_A543FunOrdPMov ;
      private bool[] P00734_n543FunOrdPMov ;
      private string aP2_es ;
      private GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> aP3_SDTFuncSupervisados ;
      private GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> AV14SDTFuncSupervisados ;
      private SdtSDTFuncSupervisados_SDTFuncSupervisadosItem AV15SDTFuncSupervisadosItem ;
   }

   public class funidessupervisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built on the first getCursors call and reused by later
    /// instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00732;
          // Parameter types match the fields: FunId is Int32 (int) and FunAId is Int16 (short).
          // Values bind in the order they are passed to pr_default.execute.
          prmP00732 = new Object[] {
          new ParDef("@AV10FunId",GXType.Int32,9,0) ,
          new ParDef("@AV11FunAId",GXType.Int16,4,0)
          } ;
          Object[] prmP00733;
          prmP00733 = new Object[] {
          new ParDef("@AV11FunAId",GXType.Int16,4,0) ,
          new ParDef("@AV12FunAValor",GXType.NVarChar,200,0)
          } ;
          Object[] prmP00734;
          prmP00734 = new Object[] {
          new ParDef("@AV11FunAId",GXType.Int16,4,0) ,
          new ParDef("@AV12FunAValor",GXType.NVarChar,200,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P00732", "SELECT [SupFunAId], [SupFunId], [SupA] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV10FunId and [SupFunAId] = @AV11FunAId ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00733", "SELECT TOP 1 [FunAValor], [FunAId], [FunAL], [FunId] FROM [FunAtrVa] WITH (NOLOCK) WHERE ([FunAId] = @AV11FunAId) AND ([FunAL] = 0) AND ([FunAValor] = @AV12FunAValor) ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00733,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00734", "SELECT T1.[FunAL], T1.[FunAId], T1.[FunAValor], T1.[FunId], T2.[FunApeNom], T2.[FunOrdPMov] FROM ([FunAtrVa] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (T1.[FunAL] = 0 and T1.[FunAId] = @AV11FunAId) AND (T1.[FunAValor] = @AV12FunAValor) ORDER BY T1.[FunAL], T1.[FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00734,100, GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Column numbers start at 1 and map onto the buffer slots registered in initialize; string
    /// reads are capped at 200 and 35 characters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 200);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 35);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
