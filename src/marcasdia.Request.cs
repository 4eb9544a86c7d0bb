/*
 * Handles the request side of the marcasdia page. A first pass checks the GX_SESSION_ID cookie and
 * the encrypted query string, writing a 403 page when either fails. It then reads the modo and
 * pMarFecha parameters and prepares the controls once per instance. The Grdmarcas grid is served
 * through two Ajax paths: one streams a batch of rows, the other re-runs the refresh and resends
 * footer hashes. Each refresh first writes protected variables beside signed tokens in hidden
 * fields and then calls RF0W2, while GXKey, GxWebError, nDonePA and the nGXsfl_58 row indexes are
 * the state these methods share.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs at the end of the event phase. When no redirect is pending it sets Rfr0gs and
      /// refreshes the page. It emits the closing form markup only if that refresh asked for no
      /// redirect and the page is wrapped, meaning nGXWrapped equals 1.
      /// </summary>
      protected void WE0W2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            // The redirect check is repeated after Refresh, so the form is closed only when the
            // refresh itself did not request a redirect.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Pre-action pass, guarded by nDonePA so it runs once per page instance. It derives GXKey
      /// from the session cookie and rejects the request with 403 when the cookie is blank or the
      /// encrypted query string fails its checks. On a plain, non-Ajax request it reads the URL
      /// parameters. It then initializes the web controls and, outside Ajax requests, puts focus on
      /// the date field. The decrypted query string is installed with SetQueryString before the
      /// parameters are read further down.
      /// </summary>
      protected void PA0W2( )
      {
         if ( nDonePA == 0 )
         {
            // GXKey is the session cookie value decrypted with the server key; it is the key used
            // below to decrypt the query string.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // A blank or all-space cookie (RTrim leaves it empty) marks the request as an error:
            // GxWebError becomes 1, the status is set to 403, and a minimal Forbidden page is
            // written and logged. The method does not return here; later steps test GxWebError
            // instead.
            if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "" )
            {
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString( ) ;
               context.HttpContext.Response.StatusCode = 403 ;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p />") ;
               context.WriteHtmlText( "<hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            // The query string is left untouched when it is empty, when a 403 was already issued,
            // or on any Ajax call. So only a full page request that carries parameters goes
            // through decryption and checksum validation.
            if ( ((StringUtil.StrCmp(context.GetRequestQueryString( ), "")==0) || GxWebError == 1 ) || isAjaxCallMode( ) || isFullAjaxMode( ) )
            {
            }
            else
            {
               // UriDecrypt64 turns the URL-safe encrypted query string back into text with the
               // session key. The result is expected to hold the page name, then the parameters,
               // then a six-character checksum.
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Accepted only if both tests hold. First, the last 6 characters must equal
               // Crypto.CheckSum, with length 6, of everything before them. Second, the text
               // starting at position 1 must be exactly marcasdia.aspx, which is 14 characters.
               // For a 40-character decoded string, the checksum covers the first 34 characters,
               // and those 34 must begin with the page name.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "marcasdia.aspx")), "marcasdia.aspx") == 0 ) )
               {
                  // Strips both ends before installing the parameters: Left drops the 6 checksum
                  // characters, and Right keeps that body minus the 14-character page name.
                  // Continuing the 40-character example, the 34-character body leaves its last 20
                  // characters as the new query string.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (int)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "marcasdia.aspx"))));
               }
               else
               {
                  // A checksum mismatch or a different page name gets the same 403 response and
                  // log entry as a blank cookie.
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString( ) ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p />") ;
                  context.WriteHtmlText( "<hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Parameters are read only on a normal page request and only while nGotPars is 0; Ajax
            // calls keep the values already assigned.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "modo");
                  // The current JavaScript output setting is saved first. On a
                  // single-page-application request, output is then switched off while parameters
                  // are read and switched back on afterwards only if it had been on.
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ( ! (entryPointCalled) ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
                  {
                     AV87modo = gxfirstwebparm;
                     AssignAttri("", false, "AV87modo", AV87modo);
                     // When modo is viewer, no date parameter is read and AV92pMarFecha keeps its
                     // prior value. Any other mode, including an empty one, parses pMarFecha as a
                     // date and publishes it to the client formatted as 99/99/99.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV92pMarFecha = context.localUtil.ParseDateParm( GetPar( "pMarFecha"));
                        AssignAttri("", false, "AV92pMarFecha", context.localUtil.Format(AV92pMarFecha, "99/99/99"));
                     }
                  }
                  if ( toggleJsOutput )
                  {
                     if ( context.isSpaRequest( ) )
                     {
                        enableJsOutput();
                     }
                  }
               }
            }
            // The same save, disable and restore pattern wraps init_web_controls, this time on
            // every first pass, Ajax calls included.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Focus goes to the date edit control only on a non-Ajax response; Ajax responses
            // leave the client focus where it is.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Set last, so a second call on the same instance skips every step above, including
            // the cookie and checksum checks.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body; clear_multi_value_controls still calls it on Ajax requests.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax handler that streams grid rows. Starting at the current row index, it calls
      /// sendrow_582 for each row until the index passes the limit held in nRC_GXsfl_58. It then
      /// hands the Grdmarcas container to the Ajax response.
      /// </summary>
      protected void gxnrGrdmarcas_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // SubsflControlProps_582 runs before the loop and again after every index change, keeping
         // it in step with the index that sendrow_582 sees next.
         SubsflControlProps_582( ) ;
         while ( nGXsfl_58_idx <= nRC_GXsfl_58 )
         {
            sendrow_582( ) ;
            // On the last page the index wraps to 1 once the next value would exceed the records
            // per page; otherwise it simply advances. With 10 records per page, index 10 on the
            // last page goes back to 1, while index 10 on any other page becomes 11.
            nGXsfl_58_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_58_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_idx+1);
            // The string form of the index is zero-padded to four digits, so 7 becomes 0007. It is
            // recomputed at every step so it matches the numeric index.
            sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
            SubsflControlProps_582( ) ;
         }
         // Called once, after the loop ends, so it follows every sendrow_582 call of this batch.
         context.httpAjaxContext.ajax_response_ci(GrdmarcasContainer);
      }

      /// <summary>
      /// Ajax refresh of the Grdmarcas grid. The body recalculates formulas, writes headers, runs
      /// E170W2 and resets the current record counter to 0 before RF0W2 runs. It then sends the
      /// integrity footer hashes, deriving GXKey from the session cookie both before and after that
      /// step.
      /// </summary>
      protected void gxgrGrdmarcas_refresh( int subGrdmarcas_Rows ,
                                            DateTime AV37Fecha ,
                                            short AV65JornadaMultiple ,
                                            bool AV140hayOrden ,
                                            short AV133LineasPorPagina ,
                                            short AV135funaid ,
                                            String AV48GHId ,
                                            short AV105TraId ,
                                            short A129TraId ,
                                            String A130TraDesc ,
                                            SdtSDTMarcasDiaFiltros AV127SDTMarcasDiaFiltros ,
                                            String AV35error ,
                                            short AV108xConceptos ,
                                            SdtsdtGlobal AV18SdtGlobal ,
                                            short AV101Tiene ,
                                            String AV33Encontro ,
                                            DateTime A780MarFecha ,
                                            short A1107MarNroJorn ,
                                            int A81FunId ,
                                            decimal A781MarHIng1 ,
                                            decimal A782MarHSal1 ,
                                            decimal A783MarHIng2 ,
                                            decimal A784MarHSal2 ,
                                            String A1120MMarcas ,
                                            decimal A1427MarHIng1Im ,
                                            decimal A1429MarHIng2Im ,
                                            decimal A1428MarHSal1Im ,
                                            decimal A1430MarHSal2Im ,
                                            String A1431MarObs2 ,
                                            bool AV88par ,
                                            int AV41FunId ,
                                            DateTime A151FunFecBaja ,
                                            short AV84MarNroJornada ,
                                            DateTime AV70MarFecha ,
                                            decimal AV72MarHIng1 ,
                                            decimal AV142MarHIng1Importado ,
                                            decimal AV75MarHIng2 ,
                                            decimal AV143MarHIng2Importado ,
                                            decimal AV78MarHSal1 ,
                                            decimal AV144MarHSal1Importado ,
                                            decimal AV81MarHSal2 ,
                                            decimal AV145MarHSal2Importado ,
                                            short AV63HMId ,
                                            short AV64HMIdC ,
                                            decimal AV55HMHIng1 ,
                                            decimal AV56HMHIng1C ,
                                            decimal AV59HMHSal1 ,
                                            decimal AV60HMHSal1C ,
                                            decimal AV57HMHIng2 ,
                                            decimal AV58HMHIng2C ,
                                            decimal AV61HMHSal2 ,
                                            decimal AV62HMHSal2C ,
                                            decimal AV31CroHsExtras ,
                                            decimal AV32CroHsExtrasC ,
                                            String AV29CroCCId ,
                                            String AV30CroCCIdC ,
                                            SdtSDTCronograma AV17SDTCronograma ,
                                            short A385HMId ,
                                            short A629HMFormula ,
                                            short A642HMConHNor ,
                                            SdtsdtCalculoHoras AV16sdtCalculoHoras ,
                                            String AV66lstConceptos ,
                                            short A644HMConHExtr ,
                                            short A646HMConHNoc ,
                                            short A648HMConHENoc ,
                                            short A650HMConJorna ,
                                            short A652HMConDiaFa ,
                                            short A654HMConHsFal ,
                                            short A656HMConCLT ,
                                            short A658HMConMLT ,
                                            short A1319HMConDPT ,
                                            short A1320HMConHDE ,
                                            String AV67lstErroresAvisos ,
                                            String AV99Sincro ,
                                            String AV52Hay ,
                                            DateTime AV130FechaCierre )
      {
         // initialize_formulas runs first, so Gx_err is cleared and every listed edit control is
         // disabled before the event and load steps.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // E170W2 runs before the counter reset and RF0W2, so anything it changes is already in
         // place when the grid is rebuilt.
         E170W2 ();
         GRDMARCAS_nCurrentRecord = 0;
         RF0W2( ) ;
         // GXKey is taken again from the session cookie both before and after
         // send_integrity_footer_hashes. When this method returns, it therefore holds the
         // cookie-derived value regardless of what ran in between.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrGrdmarcas_refresh */
      }

      /// <summary>
      /// Writes two hidden fields for each protected variable. The gxhash_ field carries
      /// GetSecureSignedToken over the value formatted with a picture, and the plain field carries
      /// the value itself. Numbers go out through NToC with length 5 and 2 decimals (the id uses 4
      /// and 0) and a dot separator, then left-trimmed; strings are right-trimmed. For AV72MarHIng1
      /// equal to 8.5, vMARHING1 carries 8.50.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         // The token is computed over the formatted text, not over the raw field, so changing a
         // picture here changes what is signed. The imported values use Z9.99 and the others use
         // ZZ.ZZ.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1", GetSecureSignedToken( "", context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING1", StringUtil.LTrim( StringUtil.NToC( AV72MarHIng1, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV142MarHIng1Importado, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2", GetSecureSignedToken( "", context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING2", StringUtil.LTrim( StringUtil.NToC( AV75MarHIng2, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHING2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV143MarHIng2Importado, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1", GetSecureSignedToken( "", context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1", StringUtil.LTrim( StringUtil.NToC( AV78MarHSal1, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV144MarHSal1Importado, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2", GetSecureSignedToken( "", context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2", StringUtil.LTrim( StringUtil.NToC( AV81MarHSal2, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV145MarHSal2Importado, 5, 2, ".", "")));
         // AV64HMIdC is a short and is widened to decimal both for the picture format and for
         // NToC, using four digits with no decimals.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMIDC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64HMIdC), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHING1C", StringUtil.LTrim( StringUtil.NToC( AV56HMHIng1C, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHSAL1C", StringUtil.LTrim( StringUtil.NToC( AV60HMHSal1C, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHING2C", StringUtil.LTrim( StringUtil.NToC( AV58HMHIng2C, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vHMHSAL2C", StringUtil.LTrim( StringUtil.NToC( AV62HMHSal2C, 5, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHSEXTRASC", StringUtil.LTrim( StringUtil.NToC( AV32CroHsExtrasC, 5, 2, ".", "")));
         // String values are right-trimmed both inside the signed text and in the hidden field, so
         // trailing spaces alter neither. AV30CroCCIdC is a string even though its picture is
         // numeric.
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV30CroCCIdC));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
         GxWebStd.gx_hidden_field( context, "vLSTCONCEPTOS", StringUtil.RTrim( AV66lstConceptos));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
         GxWebStd.gx_hidden_field( context, "vLSTERRORESAVISOS", StringUtil.RTrim( AV67lstErroresAvisos));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV38FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV38FunApeNom));
         // AV50GHIdFun is formatted with the @! picture before signing, while its hidden field
         // carries the right-trimmed raw value.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50GHIdFun, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vGHIDFUN", StringUtil.RTrim( AV50GHIdFun));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47GHDescFun, "")), context));
         GxWebStd.gx_hidden_field( context, "vGHDESCFUN", StringUtil.RTrim( AV47GHDescFun));
      }

      /// <summary>
      /// Only on Ajax requests does it rerun dynload_actions and before_start_formulas; a full page
      /// request leaves the controls as they are.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Has no body; no control is adjusted here.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Sends the signed hidden fields before RF0W2 rebuilds the page content. It adds the footer
      /// hashes only in full Ajax mode. WE0W2 calls it after setting Rfr0gs.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0W2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears Gx_err and makes every listed edit control read-only. Each control's Enabled field
      /// is set to 0 and pushed to the client with AssignProp as the text 0, which is what LTrimStr
      /// gives for zero.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavMardiasemana_Enabled = 0;
         AssignProp("", false, edtavMardiasemana_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemana_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         edtavTradesc_Enabled = 0;
         AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), true);
         edtavFunid_Enabled = 0;
         // From here on, the final AssignProp argument is the negation of bGXsfl_58_Refreshing,
         // whereas the three controls above pass true. So whether these properties are pushed this
         // way depends on whether grid 58 is refreshing.
         AssignProp("", false, edtavFunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavFunidstr_Enabled = 0;
         AssignProp("", false, edtavFunidstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavFunapenom_Enabled = 0;
         AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1_Enabled = 0;
         AssignProp("", false, edtavMarhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1str_Enabled = 0;
         AssignProp("", false, edtavMarhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1_Enabled = 0;
         AssignProp("", false, edtavMarhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1str_Enabled = 0;
         AssignProp("", false, edtavMarhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2_Enabled = 0;
         AssignProp("", false, edtavMarhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2str_Enabled = 0;
         AssignProp("", false, edtavMarhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2_Enabled = 0;
         AssignProp("", false, edtavMarhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2str_Enabled = 0;
         AssignProp("", false, edtavMarhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarobs2_Enabled = 0;
         AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1importado_Enabled = 0;
         AssignProp("", false, edtavMarhing1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2importado_Enabled = 0;
         AssignProp("", false, edtavMarhing2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1importado_Enabled = 0;
         AssignProp("", false, edtavMarhsal1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2importado_Enabled = 0;
         AssignProp("", false, edtavMarhsal2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmid_Enabled = 0;
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmdesc_Enabled = 0;
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1_Enabled = 0;
         AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1str_Enabled = 0;
         AssignProp("", false, edtavHmhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1_Enabled = 0;
         AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1str_Enabled = 0;
         AssignProp("", false, edtavHmhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2_Enabled = 0;
         AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2str_Enabled = 0;
         AssignProp("", false, edtavHmhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2_Enabled = 0;
         AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2str_Enabled = 0;
         AssignProp("", false, edtavHmhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextras_Enabled = 0;
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextrasstr_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCroccid_Enabled = 0;
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMmarcas_Enabled = 0;
         AssignProp("", false, edtavMmarcas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavFunordpmov_Enabled = 0;
         AssignProp("", false, edtavFunordpmov_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavLstconceptos_Enabled = 0;
         AssignProp("", false, edtavLstconceptos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavLsterroresavisos_Enabled = 0;
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarnrojornada_Enabled = 0;
         AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavGhidfun_Enabled = 0;
         AssignProp("", false, edtavGhidfun_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhidfun_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavGhdescfun_Enabled = 0;
         AssignProp("", false, edtavGhdescfun_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdescfun_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmidc_Enabled = 0;
         AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2c_Enabled = 0;
         AssignProp("", false, edtavHmhsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1c_Enabled = 0;
         AssignProp("", false, edtavHmhsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2c_Enabled = 0;
         AssignProp("", false, edtavHmhing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1c_Enabled = 0;
         AssignProp("", false, edtavHmhing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCroccidc_Enabled = 0;
         AssignProp("", false, edtavCroccidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccidc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         // The Enabled fields keep 0 after this method, so later code that reads them sees these
         // controls as disabled until something sets them again.
         edtavCrohsextrasc_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
      }

   }
}
