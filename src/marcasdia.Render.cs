/*
 * Renders the "Marcas por día" page of the partial marcasdia class and wires its request cycle.
 * RenderHtmlCloseForm first writes the page's variables, table attributes and control states as
 * hidden fields through SendCloseFormHiddens, then closes the form. RenderHtmlContent wraps the
 * body from WE0W2 in a div. WB0W0 opens the layout divs, and wb_table1_6_0W2e closes them and
 * writes the grid container. WS0W2 runs START0W2, which resets the flags wbLoad, wbEnd and
 * wbStart, before EVT0W2 handles events. The grid paging fields and the wbLoad and wbEnd flags are
 * shared by these methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class marcasdia : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes one hidden field per value. Numbers are first turned into text by NToC with a
		/// fixed length and decimal count, for example AV135funaid with 4 digits and no decimals.
		/// Most page variables (the v-prefixed names) get a second field named gxhash_ plus the
		/// same name, which holds a signed token made by GetSecureSignedToken. Table attributes and
		/// a few variables, such as vMODO and vCANCELA, are written without a token.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes ();
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_58", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_58), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65JornadaMultiple), 1, 0, ",", "")));
			// The token is computed over the value formatted with picture "9", a single digit.
			// This matches the length of 1 used for the vJORNADAMULTIPLE field just above.
			GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV65JornadaMultiple), "9"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vHAYORDEN", AV140hayOrden);
			GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV140hayOrden, context));
			GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135funaid), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135funaid), "ZZZ9"), context));
			// TRAID and TRADESC are table attributes. They are sent as plain values with no
			// gxhash_ partner field.
			GxWebStd.gx_hidden_field( context, "TRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TRADESC", StringUtil.RTrim( A130TraDesc));
			// A structured value is sent as an attribute assignment in an Ajax response and as a
			// hidden structure on a full page load. The signed token after the if/else is written
			// in both cases.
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
			// Dates are written by DToC with "/" as the separator. Marking hours use NToC with
			// length 5 and 2 decimals.
			GxWebStd.gx_hidden_field( context, "MARFECHA", context.localUtil.DToC( A780MarFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "MARNROJORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1107MarNroJorn), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHING1", StringUtil.LTrim( StringUtil.NToC( A781MarHIng1, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHSAL1", StringUtil.LTrim( StringUtil.NToC( A782MarHSal1, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHING2", StringUtil.LTrim( StringUtil.NToC( A783MarHIng2, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHSAL2", StringUtil.LTrim( StringUtil.NToC( A784MarHSal2, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MMARCAS", StringUtil.RTrim( A1120MMarcas));
			GxWebStd.gx_hidden_field( context, "MARHING1IM", StringUtil.LTrim( StringUtil.NToC( A1427MarHIng1Im, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHING2IM", StringUtil.LTrim( StringUtil.NToC( A1429MarHIng2Im, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHSAL1IM", StringUtil.LTrim( StringUtil.NToC( A1428MarHSal1Im, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARHSAL2IM", StringUtil.LTrim( StringUtil.NToC( A1430MarHSal2Im, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "MAROBS2", StringUtil.RTrim( A1431MarObs2));
			GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV88par);
			GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
			GxWebStd.gx_hidden_field( context, "FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vMARFECHA", context.localUtil.DToC( AV70MarFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV70MarFecha, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV17SDTCronograma);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV17SDTCronograma);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV17SDTCronograma, context));
			GxWebStd.gx_hidden_field( context, "HMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A385HMId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMFORMULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A629HMFormula), 3, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVECCONHORMARCAS", AV106VecConHorMarcas);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVECCONHORMARCAS", AV106VecConHorMarcas);
			}
			// The structure vVECCONHORMARCAS, sent just above, has no gxhash_ field written after
			// it, unlike the other structures in this method. The HM concept codes that follow are
			// plain 4-digit attribute fields.
			GxWebStd.gx_hidden_field( context, "HMCONHNOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A642HMConHNor), 4, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV16sdtCalculoHoras);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV16sdtCalculoHoras);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV16sdtCalculoHoras, context));
			GxWebStd.gx_hidden_field( context, "HMCONHEXTR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A644HMConHExtr), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONHNOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A646HMConHNoc), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONHENOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A648HMConHENoc), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONJORNA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A650HMConJorna), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONDIAFA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652HMConDiaFa), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONHSFAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A654HMConHsFal), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONCLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A656HMConCLT), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONMLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A658HMConMLT), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONDPT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319HMConDPT), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "HMCONHDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1320HMConHDE), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV99Sincro));
			GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV52Hay));
			GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
			GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV130FechaCierre, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV130FechaCierre, context));
			// The earlier values of the four marking hours go out in the same 5.2 format as the
			// current values. They carry no token.
			GxWebStd.gx_hidden_field( context, "vMARHING1ANT", StringUtil.LTrim( StringUtil.NToC( AV73MarHIng1Ant, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMARHSAL1ANT", StringUtil.LTrim( StringUtil.NToC( AV79MarHSal1Ant, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMARHING2ANT", StringUtil.LTrim( StringUtil.NToC( AV76MarHIng2Ant, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMARHSAL2ANT", StringUtil.LTrim( StringUtil.NToC( AV82MarHSal2Ant, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV87modo));
			GxWebStd.gx_hidden_field( context, "vPMARFECHA", context.localUtil.DToC( AV92pMarFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV5AudDescripcion));
			GxWebStd.gx_hidden_field( context, "vMARNROJORNADAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85MarNroJornadaAux), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCANCELA", StringUtil.RTrim( AV28Cancela));
			// Sends the grid paging state: the first record shown and the end-of-data flag.
			// GRDMARCAS_Rows uses "." as the separator argument, where most other numbers in this
			// method use ",".
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Rows), 6, 0, ".", "")));
			// These fields report whether buttons are visible and whether vMAROBS2 is enabled.
			// Each is a number of up to 5 digits.
			GxWebStd.gx_hidden_field( context, "vBTNAGREGARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vBTNELIJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnelijornada_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vCROCCID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vBTNMODIFICARMARCAS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vBTNCOPIAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vBTNPEGAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vMAROBS2_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Enabled), 5, 0, ".", "")));
		}

		/// <summary>
		/// Writes hidden fields first, then the focus control, the Ajax key, the security token,
		/// component objects, server commands and state, all before the form closes. In SPA
		/// requests, output is switched off around the "&lt;/form&gt;" tag so it is not written.
		/// Scripts are included after the form.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// gxajaxcallmode is 1 in Ajax call mode and 0 otherwise. The body div is written only
			// for a non-Ajax call with GxWebError equal to 0.
			gxajaxcallmode = (short)(this.isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The class is built from Form.Class. If Form.Class is empty, the result is
				// "gx-ct-body form-horizontal Form-fx". If it is "Main", the result is "gx-ct-body
				// Main-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class) + "-fx");
				context.WriteHtmlText( ">") ;
				WE0W2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event handling is delegated to EVT0W2, the same routine that WS0W2 calls after
			// START0W2.
			EVT0W2 ();
		}

		public override bool HasEnterEvent( )
		{
			// Returning true tells the base class that this page has an Enter event.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// The key comes from the GX_SESSION_ID cookie, decrypted with the server key. The link
			// parameters are therefore encrypted per session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Builds the plain text from the page name followed by the URL-encoded AV87modo and
			// AV92pMarFecha, separated by a comma.
			GXEncryptionTmp = "marcasdia.aspx"+UrlEncode(StringUtil.RTrim(AV87modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV92pMarFecha));
			// Appends a 6-character checksum of the text, encrypts the whole string with the
			// session key, and puts it after "?" in the link.
			return formatLink("marcasdia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "MarcasDia" ;
		}

		public override string GetPgmdesc( )
		{
			return "Marcas por día" ;
		}

		/// <summary>
		/// In Ajax requests, output is disabled so the layout is not written. On the first pass
		/// (wbLoad false), headers and the opening form tag are written only when nGXWrapped is 1.
		/// After that, four nested divs are opened: the section, the main table, a row and a
		/// full-width column.
		/// </summary>
		protected void WB0W0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table80", "left", "top", "", "", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
				// wb_table1_6_0W2 receives true on the first pass, which generates the layout. It
				// receives false once wbLoad has been set by wb_table1_6_0W2e.
				wb_table1_6_0W2( true) ;
			}
			else
			{
				wb_table1_6_0W2( false) ;
			}
		}

		protected void wb_table1_6_0W2e( bool wbgen )
		{
			// When generating, this closes the column and row opened in WB0W0, adds a row with a
			// message list styled "ErrorViewer", and closes it. It then closes the main table and
			// the section. Four div ends here match the four div starts in WB0W0.
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_end( context, "left", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_end( context, "left", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
				/* User Defined Control */
				ClassString = "ErrorViewer";
				StyleString = "";
				// Shows messages from context.GX_msglist using the display mode set on the
				// context.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				/* Div Control */
				GxWebStd.gx_div_end( context, "left", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_end( context, "left", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_end( context, "left", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_end( context, "left", "top", "div");
			}
			// A wbEnd of 58 matches the grid number used by nRC_GXsfl_58. It is reset to 0 so the
			// grid's closing markup is written only once per setting.
			if ( wbEnd == 58 )
			{
				wbEnd = 0;
				if ( this.isFullAjaxMode( ) )
				{
					// A wrapped grid has already written its own markup, so only the closing table
					// and div tags are needed.
					if ( GrdmarcasContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						// Paging values go into the container so they travel with the grid data.
						// An empty div then serves as the client-side placeholder for the grid.
						GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nEOF", GRDMARCAS_nEOF);
						GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GrdmarcasContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdmarcas", GrdmarcasContainer);
						// On a full page load, the grid's script source goes into a hidden field.
						// Ajax and SPA requests skip this step.
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData", GrdmarcasContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							// Ajax and SPA requests get the grid values through gx_hidden_field. A
							// full page writes a raw input whose value is enclosed in single
							// quotes.
							GxWebStd.gx_hidden_field( context, "GrdmarcasContainerDataV", GrdmarcasContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdmarcasContainerDataV\" value='"+GrdmarcasContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Marks the layout as loaded, so later WB0W0 calls take the branch that passes false.
			wbLoad = true;
		}

		protected void START0W2( )
		{
			// Clears the load and end flags that WB0W0 and wb_table1_6_0W2e test, so each request
			// starts from the first pass.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Meta tags are added only outside SPA requests. The generator tag is added only when
			// the context exposes metadata.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
				}
				Form.Meta.addItem("description", "Marcas por día", 0) ;
			}
			// Resets the redirect location, the user return code and the handled flag on the
			// shared context before STRUP0W0 runs.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP0W0( ) ;
		}

		protected void WS0W2( )
		{
			// START0W2 resets the flags and context values before EVT0W2 dispatches events, so
			// events never see state left over from an earlier request.
			START0W2( ) ;
			EVT0W2( ) ;
		}
	}
}
