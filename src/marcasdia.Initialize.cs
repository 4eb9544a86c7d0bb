/*
 * Resets and tears down the state of the marcasdia web page. cleanup flushes buffered output, runs
 * CloseOpenCursors and, only for the main object, closes the context's connections. initialize
 * puts every field into a known empty state: strings become "", dates become DateTime.MinValue,
 * and structured objects, collections and the grid are created fresh. It then creates one-element
 * arrays to receive query columns and hands them to a DataStoreProvider in one fixed order. It
 * ends by clearing the error code and setting a long list of edit controls' Enabled flags to 0.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Teardown runs in a fixed order: pending page output is written first, then cursors are
      /// closed, and connections are released last. Output therefore leaves the buffer while data
      /// access is still possible.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing comes before any connection is closed, so content already produced reaches the
         // response even when the connections go away next.
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the context's connections. When this object is not main,
         // the connections stay open for whatever called it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets each field to a fixed starting value before the page handles a request. Later code
      /// then never meets a null string, an unset date or a missing collection. Each call replaces
      /// the objects, collections and arrays with new ones, so nothing from an earlier use
      /// survives.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV87modo = "";
         // DateTime.MinValue marks an empty date here and in every other date field reset below,
         // such as AV37Fecha, A780MarFecha and AV130FechaCierre.
         wcpOAV92pMarFecha = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV37Fecha = DateTime.MinValue;
         AV48GHId = "";
         A130TraDesc = "";
         // The structured objects are each built with the current context, so they belong to this
         // request's context from the start.
         AV127SDTMarcasDiaFiltros = new SdtSDTMarcasDiaFiltros(context);
         AV35error = "";
         AV18SdtGlobal = new SdtsdtGlobal(context);
         AV33Encontro = "";
         A780MarFecha = DateTime.MinValue;
         A1120MMarcas = "";
         A1431MarObs2 = "";
         A151FunFecBaja = DateTime.MinValue;
         AV70MarFecha = DateTime.MinValue;
         AV29CroCCId = "";
         AV30CroCCIdC = "";
         AV17SDTCronograma = new SdtSDTCronograma(context);
         AV16sdtCalculoHoras = new SdtsdtCalculoHoras(context);
         AV66lstConceptos = "";
         AV67lstErroresAvisos = "";
         AV99Sincro = "";
         AV52Hay = "";
         AV130FechaCierre = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // Allocates 9999 shorts, all zero, with valid indices from 0 to 9998. Because a new array
         // replaces the old one on every initialize, values from a previous use are discarded.
         AV106VecConHorMarcas = new short [9999] ;
         AV5AudDescripcion = "";
         AV28Cancela = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         // The grid container and its row and column objects are created empty here; rows are
         // added to them later.
         GrdmarcasContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV44FunIdStr = "";
         AV38FunApeNom = "";
         AV115MarHIng1Str = "";
         AV116MarHSal1Str = "";
         AV117MarHIng2Str = "";
         AV118MarHSal2Str = "";
         AV141MarObs2 = "";
         AV26btnModificarMarcas = "";
         AV151Btnmodificarmarcas_GXI = "";
         AV23btnCopiar = "";
         AV153Btncopiar_GXI = "";
         AV27btnPegar = "";
         AV154Btnpegar_GXI = "";
         AV54HMDesc = "";
         AV119HMHIng1Str = "";
         AV120HMHSal1Str = "";
         AV121HMHIng2Str = "";
         AV122HMHSal2Str = "";
         AV123CroHsExtrasStr = "";
         AV25btnModificarCrono = "";
         AV152Btnmodificarcrono_GXI = "";
         AV22btnAgregarJornada = "";
         AV163Btnagregarjornada_GXI = "";
         AV129btnEliJornada = "";
         AV164Btnelijornada_GXI = "";
         AV111MMarcas = "";
         AV50GHIdFun = "";
         AV47GHDescFun = "";
         GXDecQS = "";
         AV68MarDiaSemana = "";
         AV46GHDesc = "";
         AV104TraDesc = "";
         GXt_char1 = "";
         GXt_char2 = "";
         // The collections start empty. Each is given an element name and the namespace string
         // that belongs to its item type.
         AV19SDTTurnosSupervisados = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "GenteAGv2");
         // This second collection of the same item type is a separate instance, so filling one
         // does not change the other.
         GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10 = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "GenteAGv2");
         scmdbuf = "";
         // Each query's result buffer is a one-element array, and a fetched column value is read
         // back from index 0. Each bool array sits beside the value array of the same column and
         // starts as false.
         H000W2_A81FunId = new int[1] ;
         H000W2_A1108FunSModMar = new short[1] ;
         H000W2_n1108FunSModMar = new bool[] {false} ;
         AV96SDTMarDiaFuncs = new GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem>( context, "SDTMarDiaFuncsItem", "GenteAGv2");
         AV139es = "";
         AV137SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "GenteAGv2");
         AV138SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
         AV49GHIdAux = "";
         H000W3_A81FunId = new int[1] ;
         H000W3_A1107MarNroJorn = new short[1] ;
         // Date and string buffers are created with an explicit element, DateTime.MinValue or "",
         // so index 0 holds an empty value rather than null before the first fetch.
         H000W3_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         H000W3_A781MarHIng1 = new decimal[1] ;
         H000W3_A782MarHSal1 = new decimal[1] ;
         H000W3_A783MarHIng2 = new decimal[1] ;
         H000W3_A784MarHSal2 = new decimal[1] ;
         H000W3_A1120MMarcas = new string[] {""} ;
         H000W3_A1427MarHIng1Im = new decimal[1] ;
         H000W3_A1429MarHIng2Im = new decimal[1] ;
         H000W3_A1428MarHSal1Im = new decimal[1] ;
         H000W3_A1430MarHSal2Im = new decimal[1] ;
         H000W3_A1431MarObs2 = new string[] {""} ;
         // GrdmarcasRow and AV97SDTMarDiaFuncsItem are created between the H000W3 and H000W4
         // buffers. These two buffer groups have the same column layout: FunId, MarNroJorn,
         // MarFecha, the four hour decimals, MMarcas, the four decimals ending in Im, and MarObs2.
         GrdmarcasRow = new GXWebRow();
         AV97SDTMarDiaFuncsItem = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
         H000W4_A81FunId = new int[1] ;
         H000W4_A1107MarNroJorn = new short[1] ;
         H000W4_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         H000W4_A781MarHIng1 = new decimal[1] ;
         H000W4_A782MarHSal1 = new decimal[1] ;
         H000W4_A783MarHIng2 = new decimal[1] ;
         H000W4_A784MarHSal2 = new decimal[1] ;
         H000W4_A1120MMarcas = new string[] {""} ;
         H000W4_A1427MarHIng1Im = new decimal[1] ;
         H000W4_A1429MarHIng2Im = new decimal[1] ;
         H000W4_A1428MarHSal1Im = new decimal[1] ;
         H000W4_A1430MarHSal2Im = new decimal[1] ;
         H000W4_A1431MarObs2 = new string[] {""} ;
         // The session object is taken from the context once, during initialize, and kept in a
         // field.
         AV20WebSession = context.GetSession();
         Gx_msg = "";
         AV36existe = "";
         // A new window object replaces any earlier one, so no window settings carry over between
         // uses.
         AV147Window = new GXWindow();
         GXt_char7 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         AV134urlVolver = "";
         GXt_char8 = "";
         AV100Supervisa = "";
         AV103TipoCronogramaC = "";
         AV102TipoCronograma = "";
         // H000W5 pairs bool arrays only with FunFecBaja and TraId. H000W6 pairs them only with
         // TraId and TraDesc. FunAL and FunId have no paired bool.
         H000W5_A82FunAL = new short[1] ;
         H000W5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H000W5_n151FunFecBaja = new bool[] {false} ;
         H000W5_A129TraId = new short[1] ;
         H000W5_n129TraId = new bool[] {false} ;
         H000W5_A81FunId = new int[1] ;
         H000W6_A129TraId = new short[1] ;
         H000W6_n129TraId = new bool[] {false} ;
         H000W6_A130TraDesc = new string[] {""} ;
         H000W6_n130TraDesc = new bool[] {false} ;
         // H000W7 holds HMId and HMFormula without bool arrays. Each of the twelve later short
         // columns, from HMConHNor through HMConHDE, has its own bool array.
         H000W7_A385HMId = new short[1] ;
         H000W7_A629HMFormula = new short[1] ;
         H000W7_A642HMConHNor = new short[1] ;
         H000W7_n642HMConHNor = new bool[] {false} ;
         H000W7_A644HMConHExtr = new short[1] ;
         H000W7_n644HMConHExtr = new bool[] {false} ;
         H000W7_A646HMConHNoc = new short[1] ;
         H000W7_n646HMConHNoc = new bool[] {false} ;
         H000W7_A648HMConHENoc = new short[1] ;
         H000W7_n648HMConHENoc = new bool[] {false} ;
         H000W7_A650HMConJorna = new short[1] ;
         H000W7_n650HMConJorna = new bool[] {false} ;
         H000W7_A652HMConDiaFa = new short[1] ;
         H000W7_n652HMConDiaFa = new bool[] {false} ;
         H000W7_A654HMConHsFal = new short[1] ;
         H000W7_n654HMConHsFal = new bool[] {false} ;
         H000W7_A656HMConCLT = new short[1] ;
         H000W7_n656HMConCLT = new bool[] {false} ;
         H000W7_A658HMConMLT = new short[1] ;
         H000W7_n658HMConMLT = new bool[] {false} ;
         H000W7_A1319HMConDPT = new short[1] ;
         H000W7_n1319HMConDPT = new bool[] {false} ;
         H000W7_A1320HMConHDE = new short[1] ;
         H000W7_n1320HMConHDE = new bool[] {false} ;
         AV6ConDesc = "";
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         lblTxt_grupomarcas_Jsonclick = "";
         sImgUrl = "";
         imgImgbuscaturno_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         imgImgbuscalugartrabajo_Jsonclick = "";
         subGrdmarcas_Linesclass = "";
         GrdmarcasColumn = new GXWebColumn();
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         // Two separate message lists are created so that BackMsgLst and LclMsgLst never share the
         // same instance.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         // The provider is built with marcasdia__default and an array of six groups. The first
         // group goes with the first statement, and so on through the sixth. Inside each group,
         // the buffers must stay in the statement's column order. Reordering a group or its
         // entries would place fetched values into the wrong fields.
         pr_default = new DataStoreProvider(context, new marcasdia__default(),
            new Object[][] {
                new Object[] {
               H000W2_A81FunId, H000W2_A1108FunSModMar, H000W2_n1108FunSModMar
               }
               , new Object[] {
               H000W3_A81FunId, H000W3_A1107MarNroJorn, H000W3_A780MarFecha, H000W3_A781MarHIng1, H000W3_A782MarHSal1, H000W3_A783MarHIng2, H000W3_A784MarHSal2, H000W3_A1120MMarcas, H000W3_A1427MarHIng1Im, H000W3_A1429MarHIng2Im,
               H000W3_A1428MarHSal1Im, H000W3_A1430MarHSal2Im, H000W3_A1431MarObs2
               }
               , new Object[] {
               H000W4_A81FunId, H000W4_A1107MarNroJorn, H000W4_A780MarFecha, H000W4_A781MarHIng1, H000W4_A782MarHSal1, H000W4_A783MarHIng2, H000W4_A784MarHSal2, H000W4_A1120MMarcas, H000W4_A1427MarHIng1Im, H000W4_A1429MarHIng2Im,
               H000W4_A1428MarHSal1Im, H000W4_A1430MarHSal2Im, H000W4_A1431MarObs2
               }
               , new Object[] {
               H000W5_A82FunAL, H000W5_A151FunFecBaja, H000W5_n151FunFecBaja, H000W5_A129TraId, H000W5_n129TraId, H000W5_A81FunId
               }
               , new Object[] {
               H000W6_A129TraId, H000W6_A130TraDesc, H000W6_n130TraDesc
               }
               , new Object[] {
               H000W7_A385HMId, H000W7_A629HMFormula, H000W7_A642HMConHNor, H000W7_n642HMConHNor, H000W7_A644HMConHExtr, H000W7_n644HMConHExtr, H000W7_A646HMConHNoc, H000W7_n646HMConHNoc, H000W7_A648HMConHENoc, H000W7_n648HMConHENoc,
               H000W7_A650HMConJorna, H000W7_n650HMConJorna, H000W7_A652HMConDiaFa, H000W7_n652HMConDiaFa, H000W7_A654HMConHsFal, H000W7_n654HMConHsFal, H000W7_A656HMConCLT, H000W7_n656HMConCLT, H000W7_A658HMConMLT, H000W7_n658HMConMLT,
               H000W7_A1319HMConDPT, H000W7_n1319HMConDPT, H000W7_A1320HMConHDE, H000W7_n1320HMConHDE
               }
            }
         );
         // The error code goes back to 0 only after the provider exists, so a check made after
         // initialize starts from a cleared state.
         context.Gx_err = 0;
         // Each listed edit control gets an Enabled value of 0, so these fields start disabled.
         // They cover the day and description fields, the Mar hours with their Str and importado
         // variants, the HM hours, the extra-hours and CCId fields, and the C-suffixed copies of
         // the HM and Cro fields.
         edtavMardiasemana_Enabled = 0;
         edtavGhdesc_Enabled = 0;
         edtavTradesc_Enabled = 0;
         edtavFunid_Enabled = 0;
         edtavFunidstr_Enabled = 0;
         edtavFunapenom_Enabled = 0;
         edtavMarhing1_Enabled = 0;
         edtavMarhing1str_Enabled = 0;
         edtavMarhsal1_Enabled = 0;
         edtavMarhsal1str_Enabled = 0;
         edtavMarhing2_Enabled = 0;
         edtavMarhing2str_Enabled = 0;
         edtavMarhsal2_Enabled = 0;
         edtavMarhsal2str_Enabled = 0;
         edtavMarobs2_Enabled = 0;
         edtavMarhing1importado_Enabled = 0;
         edtavMarhing2importado_Enabled = 0;
         edtavMarhsal1importado_Enabled = 0;
         edtavMarhsal2importado_Enabled = 0;
         edtavHmid_Enabled = 0;
         edtavHmdesc_Enabled = 0;
         edtavHmhing1_Enabled = 0;
         edtavHmhing1str_Enabled = 0;
         edtavHmhsal1_Enabled = 0;
         edtavHmhsal1str_Enabled = 0;
         edtavHmhing2_Enabled = 0;
         edtavHmhing2str_Enabled = 0;
         edtavHmhsal2_Enabled = 0;
         edtavHmhsal2str_Enabled = 0;
         edtavCrohsextras_Enabled = 0;
         edtavCrohsextrasstr_Enabled = 0;
         edtavCroccid_Enabled = 0;
         // MMarcas, FunOrdPMov, the two list fields and MarNroJornada are also set to 0. As a
         // result, no editable field in this list starts enabled.
         edtavMmarcas_Enabled = 0;
         edtavFunordpmov_Enabled = 0;
         edtavLstconceptos_Enabled = 0;
         edtavLsterroresavisos_Enabled = 0;
         edtavMarnrojornada_Enabled = 0;
         edtavGhidfun_Enabled = 0;
         edtavGhdescfun_Enabled = 0;
         // The C-suffixed controls (HMIdC, the four HM hour fields, CroCCIdC and CroHsExtrasC) are
         // reset as well, so they match their plain counterparts set to 0 above.
         edtavHmidc_Enabled = 0;
         edtavHmhsal2c_Enabled = 0;
         edtavHmhsal1c_Enabled = 0;
         edtavHmhing2c_Enabled = 0;
         edtavHmhing1c_Enabled = 0;
         edtavCroccidc_Enabled = 0;
         edtavCrohsextrasc_Enabled = 0;
      }
   }
}
