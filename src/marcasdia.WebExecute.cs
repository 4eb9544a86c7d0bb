/*
 * Handles request entry and the opening HTML for the marcasdia page. INITWEB reads the first
 * request parameter and decrypts it. It routes dynamic calls, Ajax events, new-row requests and
 * grid refreshes for the Grdmarcas grid, answering some of them itself and returning early.
 * webExecute drives the whole request, wrapping this data area in the appmasterpage master page
 * unless the request is in Ajax call mode. RenderHtmlOpenForm writes the head, scripts, body and
 * main form, and send_integrity_footer_hashes emits signed tokens for state variables. A failed
 * validation sets GxWebError to 1, which later steps check before doing more work.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class marcasdia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Prepares parameters before any page event runs. It returns early after answering a
      /// dyncall, new-row or grid-refresh request itself, or after setting GxWebError, so
      /// webExecute and ExecuteStartEvent must check isAjaxCallMode and GxWebError afterwards.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // When nGotPars is not zero the whole routing block is skipped, and only the
         // local-storage URL push at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "modo");
            // The raw value is kept because gxfirstwebparm is replaced by its decrypted form just
            // below. For ordinary page requests the raw value must be restored before the page
            // goes on.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The current JS output state is saved before SPA requests turn it off, so the same
            // flag can turn it back on at the end of the block.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // For the dyncall mode, the Ajax call is validated and the following parameter is
            // handed to dyncall. Nothing else of the page runs for this request.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For Ajax events the mode is switched to event mode first, then gxfirstwebparm is
               // read again from the modo parameter once the call is validated.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // This branch validates the call without switching to event mode, unlike the
               // gxajaxEvt branch, and then also re-reads modo.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else
            {
               // A new-row request carries the row count and the row index, in both number and
               // string form. Six Visible values and one Enabled value follow through GetNextPar.
               // The order of these calls must match the order in which the values arrive. Each
               // value is pushed to its control with AssignProp, and the negated
               // bGXsfl_58_Refreshing flag is the last argument.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdmarcas") == 0 )
               {
                  nRC_GXsfl_58 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_58"), "."));
                  nGXsfl_58_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_58_idx"), "."));
                  sGXsfl_58_idx = GetPar( "sGXsfl_58_idx");
                  edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // LTrimStr with length 5 and no decimals turns the number into plain text before
                  // it is sent. For example, a Visible value of 0 goes out as "0".
                  AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnelijornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavMarobs2_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  // The call is validated only after all values are read and applied.
                  // gxnrGrdmarcas_newrow then renders the row, and the method returns without
                  // running the rest of the page.
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrdmarcas_newrow( ) ;
                  return  ;
               }
               // A grid refresh receives everything the refresh needs: page size, date, filter
               // objects, marks fields, schedule values, concept codes and messages. Each value
               // read here is passed on to gxgrGrdmarcas_refresh. Adding or removing a value means
               // changing both the reads and that call.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdmarcas") == 0 )
               {
                  subGrdmarcas_Rows = (int)(NumberUtil.Val( GetPar( "subGrdmarcas_Rows"), "."));
                  AV37Fecha = context.localUtil.ParseDateParm( GetPar( "Fecha"));
                  AV65JornadaMultiple = (short)(NumberUtil.Val( GetPar( "JornadaMultiple"), "."));
                  AV140hayOrden = StringUtil.StrToBool( GetPar( "hayOrden"));
                  AV133LineasPorPagina = (short)(NumberUtil.Val( GetPar( "LineasPorPagina"), "."));
                  AV135funaid = (short)(NumberUtil.Val( GetPar( "funaid"), "."));
                  AV48GHId = GetPar( "GHId");
                  AV105TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
                  // The TraId parameter is read twice, into AV105TraId and into A129TraId, so both
                  // start equal. n129TraId and the other n-prefixed flags below are cleared right
                  // after their paired value is set.
                  A129TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
                  n129TraId = false;
                  A130TraDesc = GetPar( "TraDesc");
                  n130TraDesc = false;
                  // The result of ajax_req_read_hidden_sdt is not assigned, so the call fills the
                  // AV127SDTMarcasDiaFiltros object passed in. AV18SdtGlobal, AV17SDTCronograma
                  // and AV16sdtCalculoHoras are filled the same way.
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV127SDTMarcasDiaFiltros);
                  // The same seven control values as in the new-row request are read here in the
                  // same order, interleaved between the named parameters.
                  edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnelijornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavMarobs2_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
                  AV35error = GetPar( "error");
                  AV108xConceptos = (short)(NumberUtil.Val( GetPar( "xConceptos"), "."));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV18SdtGlobal);
                  AV101Tiene = (short)(NumberUtil.Val( GetPar( "Tiene"), "."));
                  AV33Encontro = GetPar( "Encontro");
                  // Hour values are parsed with NumberUtil.Val using "." as decimal separator, so
                  // a text such as "8.5" becomes 8.5.
                  A780MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
                  A1107MarNroJorn = (short)(NumberUtil.Val( GetPar( "MarNroJorn"), "."));
                  // FunId feeds both A81FunId and AV41FunId below. MarFecha and the
                  // MarHIng/MarHSal values are likewise read into both an A-prefixed and an
                  // AV-prefixed variable.
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  A781MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
                  A782MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
                  A783MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
                  A784MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
                  A1120MMarcas = GetPar( "MMarcas");
                  A1427MarHIng1Im = NumberUtil.Val( GetPar( "MarHIng1Im"), ".");
                  A1429MarHIng2Im = NumberUtil.Val( GetPar( "MarHIng2Im"), ".");
                  A1428MarHSal1Im = NumberUtil.Val( GetPar( "MarHSal1Im"), ".");
                  A1430MarHSal2Im = NumberUtil.Val( GetPar( "MarHSal2Im"), ".");
                  A1431MarObs2 = GetPar( "MarObs2");
                  AV88par = StringUtil.StrToBool( GetPar( "par"));
                  AV41FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
                  n151FunFecBaja = false;
                  AV84MarNroJornada = (short)(NumberUtil.Val( GetPar( "MarNroJornada"), "."));
                  AV70MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
                  AV72MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
                  AV142MarHIng1Importado = NumberUtil.Val( GetPar( "MarHIng1Importado"), ".");
                  AV75MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
                  AV143MarHIng2Importado = NumberUtil.Val( GetPar( "MarHIng2Importado"), ".");
                  AV78MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
                  AV144MarHSal1Importado = NumberUtil.Val( GetPar( "MarHSal1Importado"), ".");
                  AV81MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
                  AV145MarHSal2Importado = NumberUtil.Val( GetPar( "MarHSal2Importado"), ".");
                  // HMId is read again further down into A385HMId, so the schedule id reaches both
                  // variables.
                  AV63HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
                  AV64HMIdC = (short)(NumberUtil.Val( GetPar( "HMIdC"), "."));
                  AV55HMHIng1 = NumberUtil.Val( GetPar( "HMHIng1"), ".");
                  AV56HMHIng1C = NumberUtil.Val( GetPar( "HMHIng1C"), ".");
                  AV59HMHSal1 = NumberUtil.Val( GetPar( "HMHSal1"), ".");
                  AV60HMHSal1C = NumberUtil.Val( GetPar( "HMHSal1C"), ".");
                  AV57HMHIng2 = NumberUtil.Val( GetPar( "HMHIng2"), ".");
                  AV58HMHIng2C = NumberUtil.Val( GetPar( "HMHIng2C"), ".");
                  AV61HMHSal2 = NumberUtil.Val( GetPar( "HMHSal2"), ".");
                  AV62HMHSal2C = NumberUtil.Val( GetPar( "HMHSal2C"), ".");
                  AV31CroHsExtras = NumberUtil.Val( GetPar( "CroHsExtras"), ".");
                  AV32CroHsExtrasC = NumberUtil.Val( GetPar( "CroHsExtrasC"), ".");
                  AV29CroCCId = GetPar( "CroCCId");
                  AV30CroCCIdC = GetPar( "CroCCIdC");
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV17SDTCronograma);
                  A385HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
                  A629HMFormula = (short)(NumberUtil.Val( GetPar( "HMFormula"), "."));
                  A642HMConHNor = (short)(NumberUtil.Val( GetPar( "HMConHNor"), "."));
                  n642HMConHNor = false;
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV16sdtCalculoHoras);
                  AV66lstConceptos = GetPar( "lstConceptos");
                  A644HMConHExtr = (short)(NumberUtil.Val( GetPar( "HMConHExtr"), "."));
                  n644HMConHExtr = false;
                  A646HMConHNoc = (short)(NumberUtil.Val( GetPar( "HMConHNoc"), "."));
                  n646HMConHNoc = false;
                  A648HMConHENoc = (short)(NumberUtil.Val( GetPar( "HMConHENoc"), "."));
                  n648HMConHENoc = false;
                  A650HMConJorna = (short)(NumberUtil.Val( GetPar( "HMConJorna"), "."));
                  n650HMConJorna = false;
                  A652HMConDiaFa = (short)(NumberUtil.Val( GetPar( "HMConDiaFa"), "."));
                  n652HMConDiaFa = false;
                  A654HMConHsFal = (short)(NumberUtil.Val( GetPar( "HMConHsFal"), "."));
                  n654HMConHsFal = false;
                  A656HMConCLT = (short)(NumberUtil.Val( GetPar( "HMConCLT"), "."));
                  n656HMConCLT = false;
                  A658HMConMLT = (short)(NumberUtil.Val( GetPar( "HMConMLT"), "."));
                  n658HMConMLT = false;
                  A1319HMConDPT = (short)(NumberUtil.Val( GetPar( "HMConDPT"), "."));
                  n1319HMConDPT = false;
                  A1320HMConHDE = (short)(NumberUtil.Val( GetPar( "HMConHDE"), "."));
                  n1320HMConHDE = false;
                  AV67lstErroresAvisos = GetPar( "lstErroresAvisos");
                  AV99Sincro = GetPar( "Sincro");
                  AV52Hay = GetPar( "Hay");
                  AV130FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
                  // As with new rows, the Ajax call is checked only after every parameter has been
                  // consumed.
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The refresh gets every value in the same order as it was read. Passing them in
                  // a different position would feed a value to the wrong argument.
                  gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
                  // The JSON response gathered in the context becomes the reply, and the method
                  // returns before the normal page cycle.
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               // Any other first parameter is an ordinary page request. It is still checked with
               // IsValidAjaxCall(false), and gxfirstwebparm gets back its raw, undecrypted value.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // JS output is turned back on only for SPA requests that had it enabled before the
            // block turned it off.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage support the current URL is pushed onto the context. This only
         // happens on paths that did not return early.
         if ( ! context.IsLocalStorageSupported( ) )
            context.PushCurrentUrl();
      }

      /// <summary>
      /// Handles one full request. Objects are created and initialized once, guarded by
      /// initialized, and then INITWEB runs. When the request is not in Ajax call mode, the master
      /// page is loaded and executed around this data area. cleanup runs whichever branch is taken.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HttpContext. setDataArea then links this page into it before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error gets its output turned
            // on. It then receives either the JSON response or, when a redirect is pending, the
            // HTML headers, the redirect to wjLoc and the dispatched Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns 1 when the request is in Ajax call mode and 0 otherwise. PA0W2 always runs, while
      /// START0W2 runs only when the result is 0 and GxWebError is still 0. For example, an
      /// ordinary page load with no errors returns 0 after both steps.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0W2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( (0==gxajaxcallmode)  && (GxWebError==0) )
         {
            START0W2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head and opens the main form. For SPA requests, output is turned on only around
      /// the title, the calendar scripts and the header HTML. The jquery, gxgral and gxcfg script
      /// group is added while output is off.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A BASE element is written only when sDynURL holds text.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for the browser types and version tested here. All other scripts
         // are added unconditionally.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         // Most script URLs carry a query string built from GetBuildNumber, so the query changes
         // whenever that build number does.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202611510202291", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When nGXWrapped is 0, the body starts with zero opacity. A background image is appended
         // only if Form.Background still has text after RTrim.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\""+"form-horizontal Form"+"\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It is used just below
         // to encrypt the form action.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The text to encrypt is the page name followed by the URL-encoded modo and pMarFecha,
         // separated by a comma. A checksum from Crypto.CheckSum is appended before UriEncrypt64
         // encrypts it with GXKey.
         GXEncryptionTmp = "marcasdia.aspx" + UrlEncode(StringUtil.RTrim(AV87modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV92pMarFecha));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("marcasdia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // These hidden fields start empty and hold the name, grid and row of the event being
         // posted.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // JS output state is saved again here and turned off for SPA requests, mirroring the
         // handling in INITWEB.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes one hidden gxhash_ field per state variable, holding GetSecureSignedToken of its
      /// value. Numbers are formatted with a picture such as "9" or "ZZZ9", and strings are
      /// formatted and right-trimmed. The token is therefore computed over that text form, and
      /// changing a picture changes the text that is signed.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV65JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV140hayOrden, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135funaid), "ZZZ9"), context));
         // Objects such as AV127SDTMarcasDiaFiltros are passed to GetSecureSignedToken directly
         // rather than as formatted text.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTMARCASDIAFILTROS", GetSecureSignedToken( "", AV127SDTMarcasDiaFiltros, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV18SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101Tiene), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vENCONTRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Encontro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV70MarFecha, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV17SDTCronograma, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV16sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV130FechaCierre, context));
         // GXKey is recomputed from the session cookie in the same way as in RenderHtmlOpenForm.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }
   }
}
