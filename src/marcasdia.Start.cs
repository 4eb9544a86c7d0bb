/*
 * Runs the start phase of a web page built around a marks grid whose controls carry the suffix 58.
 * STRUP0W0 first calls before_start_formulas, which makes a long list of form and grid fields
 * read-only. It then runs the start event E160W2. That event fills AV18SdtGlobal, lets S112 cut
 * the routine short, defaults the date, sets button and column visibility from values returned by
 * pparlc, pparln40 and pparlf, and sets the grid page size. After E160W2 returns, a POST request
 * reads and range-checks the posted hidden and visible fields, while any other request goes to
 * dynload_actions.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class marcasdia : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Sets every listed field's Enabled flag to 0 and sends each change to the client through
		/// AssignProp, so none of these fields can be edited. The first three calls pass a constant
		/// true as the last argument. All later calls pass the negation of bGXsfl_58_Refreshing, so
		/// their last argument is false while grid 58 is being refreshed.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Clears the context error code before any start logic runs, so an error set in an
			// earlier phase does not carry over.
			context.Gx_err = 0;
			edtavMardiasemana_Enabled = 0;
			AssignProp("", false, edtavMardiasemana_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemana_Enabled), 5, 0), true);
			edtavGhdesc_Enabled = 0;
			AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
			edtavTradesc_Enabled = 0;
			AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), true);
			edtavFunid_Enabled = 0;
			// From here on, each field uses the !bGXsfl_58_Refreshing argument rather than true;
			// compare with the three calls above when adding a field.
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
			edtavCrohsextrasc_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			// Runs only after all Enabled flags above have been set and sent.
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Entry point of the start phase. The order of work is: make the fields read-only, run the
		/// start event, then, only on POST, read the submitted values.
		/// </summary>
		protected void STRUP0W0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while E160W2 runs and becomes 1 afterwards. Any code that
			// checks this flag can therefore tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			E160W2 ();
			context.wbGlbDoneStart = 1;
			// E160W2 has already run at this point. The values read below therefore cannot feed
			// its date defaulting during this call.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Row count of grid 58, read from a hidden field and converted with
				// context.localUtil.CToN using the same two separator arguments as every other
				// numeric read here.
				nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_58"), ",", "."));
				// These four values (exit 2, entry 2, exit 1, entry 1) come back from hidden
				// fields, so the page keeps them across posts.
				AV82MarHSal2Ant = context.localUtil.CToN( cgiGet( "vMARHSAL2ANT"), ",", ".");
				AV76MarHIng2Ant = context.localUtil.CToN( cgiGet( "vMARHING2ANT"), ",", ".");
				AV79MarHSal1Ant = context.localUtil.CToN( cgiGet( "vMARHSAL1ANT"), ",", ".");
				AV73MarHIng1Ant = context.localUtil.CToN( cgiGet( "vMARHING1ANT"), ",", ".");
				// Paging state of GRDMARCAS (first record on the page, EOF flag and rows per page)
				// is taken from the post.
				GRDMARCAS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDMARCAS_nFirstRecordOnPage"), ",", "."));
				GRDMARCAS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDMARCAS_nEOF"), ",", "."));
				subGrdmarcas_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDMARCAS_Rows"), ",", "."));
				// The row count just read is written straight back into the GRDMARCAS_Rows hidden
				// field, so the next post carries it again.
				GxWebStd.gx_hidden_field( context, "GRDMARCAS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Rows), 6, 0, ".", "")));
				/* Read variables values. */
				if ( context.localUtil.VCDate( cgiGet( edtavFecha_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "vFECHA");
					GX_FocusControl = edtavFecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV37Fecha = DateTime.MinValue;
					AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
				}
				else
				{
					// Valid input is converted with the same mode argument, 2, that the check
					// above used, and shown again in 99/99/99 format.
					AV37Fecha = context.localUtil.CToD( cgiGet( edtavFecha_Internalname), 2);
					AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
				}
				AV68MarDiaSemana = cgiGet( edtavMardiasemana_Internalname);
				AssignAttri("", false, "AV68MarDiaSemana", AV68MarDiaSemana);
				// The GHId value is upper-cased on read, so later comparisons see it in upper case
				// whatever the user typed.
				AV48GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
				AssignAttri("", false, "AV48GHId", AV48GHId);
				AV46GHDesc = cgiGet( edtavGhdesc_Internalname);
				AssignAttri("", false, "AV46GHDesc", AV46GHDesc);
				// Accepts 0 to 9999 lines per page. For example, 12000 fails the check: it adds
				// GXM_badnum, focuses the field, sets wbErr and stores 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLINEASPORPAGINA");
					GX_FocusControl = edtavLineasporpagina_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV133LineasPorPagina = 0;
					AssignAttri("", false, "AV133LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV133LineasPorPagina), 4, 0));
				}
				else
				{
					// Values inside the range fit a short, so the cast cannot overflow. For
					// example, 25 is stored as 25.
					AV133LineasPorPagina = (short)(context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", "."));
					AssignAttri("", false, "AV133LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV133LineasPorPagina), 4, 0));
				}
				// TraId follows the same pattern with the range 0 to 999; for example, 1000 gives
				// GXM_badnum and a stored 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAID");
					GX_FocusControl = edtavTraid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV105TraId = 0;
					AssignAttri("", false, "AV105TraId", StringUtil.LTrimStr( (decimal)(AV105TraId), 3, 0));
				}
				else
				{
					AV105TraId = (short)(context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", "."));
					AssignAttri("", false, "AV105TraId", StringUtil.LTrimStr( (decimal)(AV105TraId), 3, 0));
				}
				AV104TraDesc = cgiGet( edtavTradesc_Internalname);
				AssignAttri("", false, "AV104TraDesc", AV104TraDesc);
				// GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key
				// from Crypto.GetServerKey.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event. The check that follows is the last statement, so leaving early
		/// changes nothing here.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E160W2 */
			E160W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. It is called from STRUP0W0 before posted values are read and also from
		/// GXStart. It resets returnInSub so that only S112 in this call can end the routine early.
		/// </summary>
		protected void E160W2( )
		{
			/* Start Routine */
			returnInSub = false;
			// AV18SdtGlobal must be filled first, because Funid and Permisosag are taken from it
			// further down.
			new get_sdtglobal(context ).execute( out  AV18SdtGlobal) ;
			// When S112 sets returnInSub, everything below is skipped: date defaulting,
			// visibility, the permission query and the page size.
			S112 ();
			if (returnInSub) return;
			// The date is defaulted only when it is still empty. Mode INS gives today's date, mode
			// UPD gives AV92pMarFecha, and any other mode leaves DateTime.MinValue.
			if ( (DateTime.MinValue==AV37Fecha) )
			{
				if ( StringUtil.StrCmp(AV87modo, "INS") == 0 )
				{
					AV37Fecha = DateTimeUtil.Today( context);
					AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV87modo, "UPD") == 0 )
				{
					AV37Fecha = AV92pMarFecha;
					AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
				}
			}
			// The key strings go into temporary variables because pparlc takes them by reference.
			// The result arrives in the last argument, AV99Sincro.
			GXt_char1 = "SincroAuto";
			GXt_char2 = "Mar";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV99Sincro) ;
			AssignAttri("", false, "AV99Sincro", AV99Sincro);
			// A signed token of the formatted AV99Sincro is written into the hidden field
			// gxhash_vSINCRO. The same is done for AV52Hay, AV65JornadaMultiple, AV130FechaCierre,
			// AV135funaid and AV140hayOrden.
			GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99Sincro, "")), context));
			GXt_char4 = "SincroAuto";
			GXt_char5 = "Hay";
			GXt_int6 = 0;
			new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV52Hay) ;
			AssignAttri("", false, "AV52Hay", AV52Hay);
			GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
			GXt_char7 = "MARCAS";
			GXt_char8 = "MULTJOR";
			GXt_int9 = 0;
			new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV65JornadaMultiple) ;
			AssignAttri("", false, "AV65JornadaMultiple", StringUtil.Str( (decimal)(AV65JornadaMultiple), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV65JornadaMultiple), "9"), context));
			// The add-shift button takes AV65JornadaMultiple directly as its Visible value. The
			// remove-shift button below maps every non-zero value to 1: with a value of 2, the add
			// button gets Visible 2 and the remove button gets 1.
			edtavBtnagregarjornada_Visible = AV65JornadaMultiple;
			AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
			edtavBtnelijornada_Visible = (AV65JornadaMultiple==0 ? 0 : 1);
			AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
			// The temporary variables GXt_char8 and GXt_char7 are reused in swapped roles. Each is
			// reassigned before every call, so no value from the previous call leaks through.
			GXt_char8 = "MARCAS";
			GXt_char7 = "CENTROCO";
			GXt_int9 = 0;
			new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV89PermitirCentroCostos) ;
			AssignAttri("", false, "AV89PermitirCentroCostos", StringUtil.Str( (decimal)(AV89PermitirCentroCostos), 1, 0));
			// The cost-centre grid column shows or hides according to AV89PermitirCentroCostos.
			// Unlike the neighbouring values, this one gets no signed hidden field.
			edtavCroccid_Visible = AV89PermitirCentroCostos;
			AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_58_Refreshing);
			GXt_char8 = "MARCAS";
			GXt_char7 = "FCIERRE";
			GXt_int9 = 0;
			// pparlf fills a date, AV130FechaCierre, rather than a string or a number, and the
			// page shows it in 99/99/99 format.
			new pparlf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV130FechaCierre) ;
			AssignAttri("", false, "AV130FechaCierre", context.localUtil.Format(AV130FechaCierre, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV130FechaCierre, context));
			GXt_char5 = "MARCAS";
			GXt_char4 = "FunAId";
			GXt_int6 = 0;
			new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV135funaid) ;
			AssignAttri("", false, "AV135funaid", StringUtil.LTrimStr( (decimal)(AV135funaid), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV135funaid), "ZZZ9"), context));
			// The collection is cleared and handed over through a temporary variable.
			// cargaturnossupervisadosdp returns it as an out argument for the current user's Funid
			// and AV135funaid, and the result is then copied back.
			AV19SDTTurnosSupervisados.Clear();
			GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10 = AV19SDTTurnosSupervisados;
			new cargaturnossupervisadosdp(context ).execute(  AV18SdtGlobal.gxTpr_Funid,  AV135funaid, out  GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10) ;
			AV19SDTTurnosSupervisados = GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10;
			GXt_char8 = "";
			// The group label's caption is the text that getfunadescripcion returns for
			// AV135funaid.
			new getfunadescripcion(context ).execute(  AV135funaid, out  GXt_char8) ;
			lblTxt_grupomarcas_Caption = GXt_char8;
			AssignProp("", false, lblTxt_grupomarcas_Internalname, "Caption", lblTxt_grupomarcas_Caption, true);
			// Opens cursor 0 with the user's Funid. A status of 101 means no row, in which case
			// the loop body never runs and the three buttons keep their visibility.
			pr_default.execute(0, new Object[] {AV18SdtGlobal.gxTpr_Funid});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = H000W2_A81FunId[0];
				A1108FunSModMar = H000W2_A1108FunSModMar[0];
				n1108FunSModMar = H000W2_n1108FunSModMar[0];
				// A FunSModMar value of 0 adds a warning message and hides the modify, copy and
				// paste buttons. For example, a user whose row has 0 sees the grid without those
				// three actions.
				if ( A1108FunSModMar == 0 )
				{
					GX_msglist.addItem("Aviso: No tiene permitido modificar marcas.");
					edtavBtnmodificarmarcas_Visible = 0;
					AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_58_Refreshing);
					edtavBtncopiar_Visible = 0;
					AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_58_Refreshing);
					edtavBtnpegar_Visible = 0;
					AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_58_Refreshing);
				}
				// Only the first returned row is examined, because the loop always stops after one
				// pass.
				break;
			}
			// The cursor is closed whether or not a row was found.
			pr_default.close(0);
			AV140hayOrden = false;
			AssignAttri("", false, "AV140hayOrden", AV140hayOrden);
			GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV140hayOrden, context));
			// Character 21 of Permisosag controls the second observation field. An "N" there
			// disables it, and any other character leaves the field as before_start_formulas set
			// it.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV18SdtGlobal.gxTpr_Permisosag, 21, 1), "N") == 0 )
			{
				edtavMarobs2_Enabled = 0;
				AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			}
			// The value 10 is stored first and then passed by reference to pparln40 with the keys
			// MarcasDia and Lineas, which can replace it.
			AV133LineasPorPagina = 10;
			AssignAttri("", false, "AV133LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV133LineasPorPagina), 4, 0));
			GXt_char8 = "MarcasDia";
			GXt_char7 = "Lineas";
			GXt_int9 = 0;
			new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV133LineasPorPagina) ;
			AssignAttri("", false, "AV133LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV133LineasPorPagina), 4, 0));
			// The grid's page size takes the final lines-per-page value, which is written back to
			// the GRDMARCAS_Rows hidden field that STRUP0W0 reads on the next post.
			subGrdmarcas_Rows = AV133LineasPorPagina;
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Rows), 6, 0, ".", "")));
		}
	}
}
