/*
 * Pages and refreshes the Grdmarcas grid of the marcasdia web page, and writes the hidden fields
 * and signed tokens that travel with it. RF0W2 rebuilds the grid: it resets the row index, sets
 * grid properties, works out the offset for a last-page request, loads rows through E180W2, and
 * falls back to the first page when the requested page yields no rows. The first, next, previous,
 * last and go-to page methods share GRDMARCAS_nFirstRecordOnPage. Each saves it in a hidden field
 * and, in full Ajax mode, calls gxgrGrdmarcas_refresh before sending the footer hashes. The count
 * helpers derive page size, record count and current page from the same fields.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Programs;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Rebuilds the grid's rows for the current request. In Ajax calls, existing rows are cleared
      /// first so the reload does not append to stale rows. The steps run in a fixed order:
      /// formulas and multi-value controls, row index reset, container properties, last-page
      /// offset, then row loading.
      /// </summary>
      protected void RF0W2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GrdmarcasContainer.ClearRows();
         }
         // wbStart and wbEnd both take the grid's control number, 58. They bracket the row
         // loading, and WB0W0 runs after wbEnd is set.
         wbStart = 58;
         E170W2( ) ;
         nGXsfl_58_idx = 1;
         // Row numbers become four-digit zero-padded text, so row 1 becomes "0001". That text is
         // the suffix of every per-row hidden field name written in send_integrity_lvl_hashes0W2.
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
         SubsflControlProps_582( ) ;
         bGXsfl_58_Refreshing = true;
         GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
         GrdmarcasContainer.AddObjectProperty("CmpContext", "");
         GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
         GrdmarcasContainer.AddObjectProperty("Class", "Grid");
         // Cellpadding and cellspacing are sent as left-trimmed text, "1" and "2", because
         // AddObjectProperty receives them as formatted numbers.
         GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
         // PageSize takes -1 from subGrdmarcas_fnc_Recordsperpage when subGrdmarcas_Rows is not
         // positive.
         GrdmarcasContainer.PageSize = subGrdmarcas_fnc_Recordsperpage( ) ;
         // For a last-page request, the offset is the record count minus one page. With 25 records
         // and 10 rows per page the first record on the page is 15. The new offset is written both
         // to the hidden field and to the grid container, so the client and the next post see the
         // same value.
         if ( subGrdmarcas_Islastpage != 0 )
         {
            GRDMARCAS_nFirstRecordOnPage = (long)(subGrdmarcas_fnc_Recordcount( )-subGrdmarcas_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and is reset
         // straight after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded and the grid closed only when no redirect is pending and nUserReturn is
         // not 1. Otherwise the grid keeps whatever ClearRows left.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_582( ) ;
            E180W2 ();
            // If a non-zero current record was requested but the row index is still 1 after
            // loading, the page held no rows. The grid then resets to the first page and loads
            // again. GRDMARCAS_nGridOutOfScope is set to 1 first, so this fallback can run only
            // once while that flag stays set.
            if ( ( GRDMARCAS_nCurrentRecord > 0 ) && ( GRDMARCAS_nGridOutOfScope == 0 ) && ( nGXsfl_58_idx == 1 ) )
            {
               GRDMARCAS_nCurrentRecord = 0;
               GRDMARCAS_nGridOutOfScope = 1;
               subgrdmarcas_firstpage( ) ;
               E180W2 ();
            }
            wbEnd = 58;
            WB0W0( ) ;
         }
         // bGXsfl_58_Refreshing is set to true both at the start and at the end of RF0W2.
         bGXsfl_58_Refreshing = true;
      }

      /// <summary>
      /// Writes each page-level variable as a hidden field next to a gxhash_ field holding
      /// GetSecureSignedToken over the same value, so a value changed on the client no longer
      /// matches its token. The token text is built with a localUtil.Format picture such as "9" or
      /// "ZZZ9", while the visible field uses NToC. If one formatting is changed, the other needs
      /// the matching change.
      /// </summary>
      protected void send_integrity_lvl_hashes0W2( )
      {
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV65JornadaMultiple), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vHAYORDEN", AV140hayOrden);
         GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV140hayOrden, context));
         GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135funaid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135funaid), "ZZZ9"), context));
         // Structured (SDT) values go out through the Ajax response attribute when the request is
         // Ajax, and as a hidden SDT field on a full page post. Either way the token is written
         // after it, in the same order for each of the SDTs below.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTMARCASDIAFILTROS", AV127SDTMarcasDiaFiltros);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTMARCASDIAFILTROS", AV127SDTMarcasDiaFiltros);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTMARCASDIAFILTROS", GetSecureSignedToken( "", AV127SDTMarcasDiaFiltros, context));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.RTrim( AV35error));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108xConceptos), "ZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV18SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV18SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV18SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "vTIENE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101Tiene), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIENE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101Tiene), "9"), context));
         GxWebStd.gx_hidden_field( context, "vENCONTRO", StringUtil.RTrim( AV33Encontro));
         GxWebStd.gx_hidden_field( context, "gxhash_vENCONTRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Encontro, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV88par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
         // Dates are written with DToC using "/" as the separator, while their tokens are signed
         // over the DateTime value itself.
         GxWebStd.gx_hidden_field( context, "vMARFECHA", context.localUtil.DToC( AV70MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV70MarFecha, context));
         // Per-row tokens use sGXsfl_58_idx both as the name suffix and as the first argument of
         // GetSecureSignedToken, so each one is tied to the row whose index is current when this
         // method runs. Unlike the page-level values, these rows get only the token here, not a
         // visible hidden field.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ"), context));
         // The center of cost value is formatted with a twelve-position numeric picture and then
         // right-trimmed before signing, like the other text values.
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV30CroCCIdC, "ZZZZZZZZZZZ9")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV17SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV17SDTCronograma);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV17SDTCronograma, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV16sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV16sdtCalculoHoras);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV16sdtCalculoHoras, context));
         // The concept and error-or-warning lists are signed as right-trimmed text with an empty
         // picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV99Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV52Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV130FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV130FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV38FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV50GHIdFun, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV47GHDescFun, "")), context));
      }

      /// <summary>
      /// Returns -1 in every case, so callers get no page count from this helper.
      /// </summary>
      protected int subGrdmarcas_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// When subGrdmarcas_Recordcount is 0 the total is taken as one past the current first
      /// record. For example, with the first record at 30 the count is 31. Any non-zero stored
      /// count is returned unchanged.
      /// </summary>
      protected int subGrdmarcas_fnc_Recordcount( )
      {
         return (int)((subGrdmarcas_Recordcount==0) ? GRDMARCAS_nFirstRecordOnPage+1 : subGrdmarcas_Recordcount) ;
      }

      /// <summary>
      /// A positive subGrdmarcas_Rows is the page size; any other value gives -1. Every offset
      /// calculation in these paging methods multiplies or divides by this result.
      /// </summary>
      protected int subGrdmarcas_fnc_Recordsperpage( )
      {
         if ( subGrdmarcas_Rows > 0 )
         {
            return subGrdmarcas_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// On the last page, the page number is the record count divided by the page size, plus one
      /// when there is a remainder, truncated by the int cast. With 25 records and 10 per page that
      /// is 2.5 + 1 = 3.5, which becomes 3. With 20 records it is 2. On other pages it is the whole
      /// part of the first-record offset divided by the page size, plus one, so offset 20 with 10
      /// per page gives page 3.
      /// </summary>
      protected int subGrdmarcas_fnc_Currentpage( )
      {
         return (int)((subGrdmarcas_Islastpage==1) ? (decimal)(subGrdmarcas_fnc_Recordcount())/ ((decimal)(subGrdmarcas_fnc_Recordsperpage())) + (decimal)(((subGrdmarcas_fnc_Recordcount( ) % subGrdmarcas_fnc_Recordsperpage( ))==0) ? 0 : 1) : (decimal)(NumberUtil.Int( (long)((decimal)(GRDMARCAS_nFirstRecordOnPage)/ (decimal)(subGrdmarcas_fnc_Recordsperpage()))) + 1)) ;
      }

      /// <summary>
      /// Moves to the first page by setting the zero-based offset to 0 and storing it in the hidden
      /// field. It returns 0 in every case.
      /// </summary>
      protected short subgrdmarcas_firstpage( )
      {
         GRDMARCAS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only full Ajax mode reloads the grid here. The same long argument list is repeated in
         // all five paging methods, so any change to gxgrGrdmarcas_refresh's parameters has to be
         // made in each of those calls.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
         }
         // Footer hashes are sent after the offset and any refresh in every paging method that
         // reaches its end.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances the offset by one page only while GRDMARCAS_nEOF is 0. With offset 10 and 10 rows
      /// per page it becomes 20. The hidden field and container property are written even when the
      /// offset did not move. The method returns 2 when GRDMARCAS_nEOF is set and 0 otherwise.
      /// </summary>
      protected short subgrdmarcas_nextpage( )
      {
         if ( GRDMARCAS_nEOF == 0 )
         {
            GRDMARCAS_nFirstRecordOnPage = (long)(GRDMARCAS_nFirstRecordOnPage+subGrdmarcas_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRDMARCAS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only if the offset is at least one page size. With offset 5 and 10 per
      /// page it returns 2 at once, without writing the hidden field, refreshing or sending footer
      /// hashes. Offset 20 becomes 10 and the method returns 0.
      /// </summary>
      protected short subgrdmarcas_previouspage( )
      {
         if ( GRDMARCAS_nFirstRecordOnPage >= subGrdmarcas_fnc_Recordsperpage( ) )
         {
            GRDMARCAS_nFirstRecordOnPage = (long)(GRDMARCAS_nFirstRecordOnPage-subGrdmarcas_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Only sets subGrdmarcas_Islastpage to 1 and leaves the offset untouched. RF0W2 then derives
      /// the offset from the record count during the refresh.
      /// </summary>
      protected short subgrdmarcas_lastpage( )
      {
         subGrdmarcas_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page numbers are one-based. Page 3 with 10 rows per page gives offset 20, and any page
      /// number of zero or less gives offset 0.
      /// </summary>
      protected int subgrdmarcas_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDMARCAS_nFirstRecordOnPage = (long)(subGrdmarcas_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDMARCAS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }
      /// <summary>
      /// Four-digit zero-padded text of nGXsfl_58_idx, used as the row suffix in hidden field names
      /// and tokens.
      /// </summary>
      private String sGXsfl_58_idx ;
      private short AV65JornadaMultiple ;
      private bool AV140hayOrden ;
      private bool AV88par ;
      /// <summary>
      /// Zero lets subgrdmarcas_nextpage advance the offset. When it is non-zero, that method
      /// leaves the offset as it is and returns 2.
      /// </summary>
      private short GRDMARCAS_nEOF ;
      private short AV133LineasPorPagina ;
      private short AV135funaid ;
      private short AV105TraId ;
      private short A129TraId ;
      private short AV108xConceptos ;
      private short AV101Tiene ;
      private short A1107MarNroJorn ;
      private short AV84MarNroJornada ;
      private short AV63HMId ;
      private short AV64HMIdC ;
      private short A385HMId ;
      private short A629HMFormula ;
      private short A642HMConHNor ;
      private short A644HMConHExtr ;
      private short A646HMConHNoc ;
      private short A648HMConHENoc ;
      private short A650HMConJorna ;
      private short A652HMConDiaFa ;
      private short A654HMConHsFal ;
      private short A656HMConCLT ;
      private short A658HMConMLT ;
      private short A1319HMConDPT ;
      private short A1320HMConHDE ;
      /// <summary>
      /// wbEnd and wbStart hold the grid control number 58, set in RF0W2 around row loading.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGrdmarcas_Backcolorstyle ;
      private short subGrdmarcas_Sortable ;
      /// <summary>
      /// Rows per page for the grid. Values that are not positive make
      /// subGrdmarcas_fnc_Recordsperpage return -1.
      /// </summary>
      private int subGrdmarcas_Rows ;
      private int A81FunId ;
      private int AV41FunId ;
      /// <summary>
      /// Non-zero makes RF0W2 place the offset one page before the record count, and
      /// subGrdmarcas_fnc_Currentpage counts pages from the total. Set to 1 by
      /// subgrdmarcas_lastpage.
      /// </summary>
      private int subGrdmarcas_Islastpage ;
      /// <summary>
      /// Set to 1 by RF0W2 before it falls back to the first page, and checked there as 0 so that
      /// fallback cannot repeat while it stays set.
      /// </summary>
      private int GRDMARCAS_nGridOutOfScope ;
      /// <summary>
      /// Stored record total. Zero makes subGrdmarcas_fnc_Recordcount use the first-record offset
      /// plus one instead.
      /// </summary>
      private int subGrdmarcas_Recordcount ;
      /// <summary>
      /// Zero-based offset of the first row on the current page. Every paging method changes it and
      /// mirrors it into the GRDMARCAS_nFirstRecordOnPage hidden field so it carries over to the
      /// next post.
      /// </summary>
      private long GRDMARCAS_nFirstRecordOnPage ;
      /// <summary>
      /// A value above 0 is one of the conditions for RF0W2's return to the first page when a load
      /// produces no rows.
      /// </summary>
      private long GRDMARCAS_nCurrentRecord ;
      private decimal A781MarHIng1 ;
      private decimal A782MarHSal1 ;
      private decimal A783MarHIng2 ;
      private decimal A784MarHSal2 ;
      private decimal A1427MarHIng1Im ;
      private decimal A1429MarHIng2Im ;
      private decimal A1428MarHSal1Im ;
      private decimal A1430MarHSal2Im ;
      private decimal AV72MarHIng1 ;
      private decimal AV142MarHIng1Importado ;
      private decimal AV75MarHIng2 ;
      private decimal AV143MarHIng2Importado ;
      private decimal AV78MarHSal1 ;
      private decimal AV144MarHSal1Importado ;
      private decimal AV81MarHSal2 ;
      private decimal AV145MarHSal2Importado ;
      private decimal AV55HMHIng1 ;
      private decimal AV56HMHIng1C ;
      private decimal AV59HMHSal1 ;
      private decimal AV60HMHSal1C ;
      private decimal AV57HMHIng2 ;
      private decimal AV58HMHIng2C ;
      private decimal AV61HMHSal2 ;
      private decimal AV62HMHSal2C ;
      private decimal AV31CroHsExtras ;
      private decimal AV32CroHsExtrasC ;
      private String AV48GHId ;
      private String A130TraDesc ;
      private String AV35error ;
      private String AV33Encontro ;
      private String A1120MMarcas ;
      private String A1431MarObs2 ;
      private String AV29CroCCId ;
      private String AV30CroCCIdC ;
      private String AV66lstConceptos ;
      private String AV67lstErroresAvisos ;
      private String AV99Sincro ;
      private String AV52Hay ;
      private String AV38FunApeNom ;
      private String AV50GHIdFun ;
      private String AV47GHDescFun ;
      private DateTime AV37Fecha ;
      private DateTime A780MarFecha ;
      private DateTime A151FunFecBaja ;
      private DateTime AV70MarFecha ;
      private DateTime AV130FechaCierre ;
      /// <summary>
      /// True only while RF0W2 runs fix_multi_value_controls.
      /// </summary>
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Grid container that RF0W2 clears in Ajax calls, fills with properties, sizes with the page
      /// size, and to which next-page and last-page offsets are also published.
      /// </summary>
      private GXWebGrid GrdmarcasContainer ;
      private SdtsdtCalculoHoras AV16sdtCalculoHoras ;
      private SdtSDTCronograma AV17SDTCronograma ;
      private SdtsdtGlobal AV18SdtGlobal ;
      private SdtSDTMarcasDiaFiltros AV127SDTMarcasDiaFiltros ;
      /// <summary>
      /// One-based index of the current grid row, reset to 1 by RF0W2. A value still at 1 after
      /// loading is read there as an empty page.
      /// </summary>
      private int nGXsfl_58_idx ;
      /// <summary>
      /// Set to true at both the start and the end of RF0W2.
      /// </summary>
      private bool bGXsfl_58_Refreshing ;
   }
}
