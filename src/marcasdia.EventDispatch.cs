/*
 * Decodes the event that the page form posts back and runs the matching handler of this partial
 * page class. EVT0W2 reads the event name from the _EventName field and strips a one-letter type
 * prefix; names with prefix M are ignored. Names ending in a dot are page-level events and go
 * straight to a user handler or to the grdmarcas paging routines. Names ending in a four-digit row
 * number are grdmarcas row events. For those, the row index is stored in the shared nGXsfl_58_idx
 * and sGXsfl_58_idx fields and every posted cell of that row is read back into its AV variable,
 * with range checks and re-signed gxhash fields, before the row handler runs. Nothing is done
 * unless the request is a POST with no pending redirect, nUserReturn other than 1 and no earlier
 * error.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

using GeneXus.Utils;

using System;

namespace GeneXus.Programs
{
	public partial class marcasdia: GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns nothing and reports its outcome only through shared state: context.wbHandled,
		/// wbErr, GX_FocusControl, the queued messages and the AV fields it fills. A request that
		/// fails any of the three outer checks leaves all of that state as it was.
		/// </summary>
		protected void EVT0W2()
		{
			// Events only arrive inside a posted form, so a GET request skips all dispatching.
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// No handler runs when a redirect is already pending, when nUserReturn is 1, or
				// when an earlier step set wbErr. Each of these conditions alone is enough to stop
				// dispatching for this request.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					// _EventName carries the type letter, the event name and, for grid rows, a row
					// suffix. For example E'PEGAR'.0003 is a row event and ERFR. is a page event.
					sEvt = cgiGet( "_EventName");
					// The grid id and row id are stored in fields, but the decoding below never
					// consults them again; the row number is taken from the event name instead.
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name dispatches nothing and leaves wbHandled unchanged.
					if ( ( StringUtil.Len( sEvt) > 0 ) )
					{
						// The first character is the event type. With E'PEGAR'.0003 this gives
						// type E, and the next line leaves sEvt = 'PEGAR'.0003.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Type M is dropped entirely, without setting wbHandled. Every other type
						// reaches the wbHandled = 1 assignment at the end of this block, even if
						// no branch matched.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							// Only type E is decoded further; any other letter is just marked
							// handled at the end.
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// The last character decides the shape of the name. A trailing dot
								// marks a page-level event with no row number; anything else means
								// the name ends in a four-digit row suffix and takes the grid
								// branch below.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									// Removes the dot so that the names compare exactly; for
									// example RFR. becomes RFR.
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Each page-level branch sets wbHandled and calls
									// dynload_actions before its user handler. RFR and LSCR stop
									// after dynload_actions and call no E handler.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "VLINEASPORPAGINA.CONTROLVALUECHANGED") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: VLINEASPORPAGINA.CONTROLVALUECHANGED */
										E110W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'BUSCAGRUPOMARCAS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'BUSCAGRUPOMARCAS' */
										E120W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'BUSCALUGARTRABAJO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'BUSCALUGARTRABAJO' */
										E130W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										// ENTER is ordered differently from the other branches.
										// E140W2 runs first and dynload_actions afterwards, and
										// both happen only while wbErr is still false.
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs is cleared right before it is tested, so on
											// this path E140W2 always runs.
											Rfr0gs = false;
											if ( ! ( Rfr0gs ) )
											{
												/* Execute user event: ENTER */
												E140W2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'AYUDA' */
										E150W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "GRDMARCASPAGING") == 0 )
									{
										// The paging direction is posted in a separate form field
										// that has the same name as the event. sEvt is overwritten
										// with that value and compared against the four
										// directions.
										context.wbHandled = 1;
										sEvt = cgiGet( "GRDMARCASPAGING");
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgrdmarcas_firstpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgrdmarcas_previouspage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgrdmarcas_nextpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgrdmarcas_lastpage( ) ;
										}
										// An unrecognised direction moves to no page but still
										// reaches dynload_actions.
										dynload_actions( ) ;
									}
								}
								else
								{
									// Without a trailing dot, the last four characters are the row
									// number. 'PEGAR'.0003 gives the row text 0003 and leaves sEvt
									// = 'PEGAR'. with its dot, which the second dot check further
									// down relies on.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only names that start with one of these prefixes are handled
									// as grdmarcas row events. The test runs on the name while it
									// still has its dot, so START. passes through its first five
									// characters. Names that match no prefix skip the row
									// read-back and end with only wbHandled set.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "GRDMARCAS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'ELIJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'ELIJORNADA'") == 0 ) )
									{
										// The row suffix is parsed to a number and rebuilt as a
										// zero-padded four-character string: 0003 gives 3 and then
										// 0003 again. Both forms stay in shared fields, and the
										// padded one becomes the suffix of every gxhash field name
										// below.
										nGXsfl_58_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
										// Called once the row index is set and before any cell is
										// read, so it sees this row's index.
										SubsflControlProps_582( ) ;
										// Every numeric cell follows the same pattern. The posted
										// text is parsed with CToN and accepted only from 0 up to
										// the column maximum, here 999999999. Otherwise GXM_badnum
										// is queued against the variable, focus moves there, wbErr
										// is set and 0 is stored. In both cases the value is
										// echoed back to the client, so a posted -5 shows up as 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
											GX_FocusControl = edtavFunid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											// Setting wbErr here does not stop the row handler for
											// this request, because the dispatch further down does
											// not test it. That handler sees 0 in this variable.
											wbErr = true;
											AV41FunId = 0;
											AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
										}
										else
										{
											// The cast to int truncates any fraction: a posted
											// 42.9 passes the range test and is stored as 42.
											AV41FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
											AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
										}
										// Text cells such as this one are copied exactly as
										// posted, with no validation.
										AV44FunIdStr = cgiGet( edtavFunidstr_Internalname);
										AssignAttri("", false, edtavFunidstr_Internalname, AV44FunIdStr);
										AV38FunApeNom = cgiGet( edtavFunapenom_Internalname);
										AssignAttri("", false, edtavFunapenom_Internalname, AV38FunApeNom);
										// Re-emits this row's gxhash field for AV38FunApeNom. Its
										// value is a token from GetSecureSignedToken over the row
										// index and the right-trimmed formatted text, and its name
										// carries the row suffix, for example
										// gxhash_vFUNAPENOM_0003.
										GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV38FunApeNom, "")), context));
										// Hour columns accept 0 to 99.99. A posted 8.30 is kept;
										// 100 is replaced by 0 and an error is queued.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
											GX_FocusControl = edtavMarhing1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV72MarHIng1 = 0;
											AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV72MarHIng1, 5, 2));
											// The token is built after the reset, from the stored
											// value formatted with picture ZZ.ZZ. In the error
											// case the field therefore signs 0 for this row, not
											// the posted text.
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
										}
										else
										{
											// On the accepted path the parsed decimal is kept as
											// is; LTrimStr with width 5 and 2 decimals only shapes
											// the echoed text.
											AV72MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV72MarHIng1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
										}
										// This text companion of the hour value is copied without
										// any check and is not signed.
										AV115MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
										AssignAttri("", false, edtavMarhing1str_Internalname, AV115MarHIng1Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
											GX_FocusControl = edtavMarhsal1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV78MarHSal1 = 0;
											AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV78MarHSal1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
										}
										else
										{
											AV78MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV78MarHSal1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
										}
										AV116MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
										AssignAttri("", false, edtavMarhsal1str_Internalname, AV116MarHSal1Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
											GX_FocusControl = edtavMarhing2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV75MarHIng2 = 0;
											AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV75MarHIng2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
										}
										else
										{
											AV75MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV75MarHIng2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
										}
										AV117MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
										AssignAttri("", false, edtavMarhing2str_Internalname, AV117MarHIng2Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
											GX_FocusControl = edtavMarhsal2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV81MarHSal2 = 0;
											AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV81MarHSal2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
										}
										else
										{
											AV81MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV81MarHSal2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
										}
										AV118MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
										AssignAttri("", false, edtavMarhsal2str_Internalname, AV118MarHSal2Str);
										// Free text is taken as posted, with no range check and no
										// token.
										AV141MarObs2 = cgiGet( edtavMarobs2_Internalname);
										AssignAttri("", false, edtavMarobs2_Internalname, AV141MarObs2);
										// The imported hour columns use the same 0 to 99.99 range,
										// but they sign with picture Z9.99 instead of ZZ.ZZ. The
										// picture is part of the signed text, so changing it
										// changes the token that is produced.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1IMPORTADO");
											GX_FocusControl = edtavMarhing1importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV142MarHIng1Importado = 0;
											AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV142MarHIng1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
										}
										else
										{
											// Same accepted-value path as the other hour columns;
											// only the signing picture differs.
											AV142MarHIng1Importado = context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV142MarHIng1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2IMPORTADO");
											GX_FocusControl = edtavMarhing2importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV143MarHIng2Importado = 0;
											AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV143MarHIng2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
										}
										else
										{
											AV143MarHIng2Importado = context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV143MarHIng2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1IMPORTADO");
											GX_FocusControl = edtavMarhsal1importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV144MarHSal1Importado = 0;
											AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV144MarHSal1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
										}
										else
										{
											AV144MarHSal1Importado = context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV144MarHSal1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2IMPORTADO");
											GX_FocusControl = edtavMarhsal2importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV145MarHSal2Importado = 0;
											AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV145MarHSal2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
										}
										else
										{
											AV145MarHSal2Importado = context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV145MarHSal2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
										}
										// For image-button cells, the Bitmap property gets the
										// posted image path converted to a relative URL. When that
										// path is blank after right-trimming, the matching _GXI
										// variable is used instead.
										AV26btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
										AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26btnModificarMarcas)) ? AV151Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV26btnModificarMarcas))), !bGXsfl_58_Refreshing);
										// SrcSet is always computed from the posted value, even
										// when Bitmap fell back to the _GXI value.
										AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV26btnModificarMarcas), true);
										AV23btnCopiar = cgiGet( edtavBtncopiar_Internalname);
										AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCopiar)) ? AV153Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV23btnCopiar))), !bGXsfl_58_Refreshing);
										AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV23btnCopiar), true);
										AV27btnPegar = cgiGet( edtavBtnpegar_Internalname);
										AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnPegar)) ? AV154Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnPegar))), !bGXsfl_58_Refreshing);
										AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnPegar), true);
										// Id columns are whole numbers limited to 0 to 9999. The
										// check runs before the cast to short, so the stored value
										// always fits in a short.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
											GX_FocusControl = edtavHmid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV63HMId = 0;
											AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV63HMId), 4, 0));
										}
										else
										{
											// The cast truncates a fractional entry, so 12.7 is
											// stored as 12.
											AV63HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
											AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV63HMId), 4, 0));
										}
										AV54HMDesc = cgiGet( edtavHmdesc_Internalname);
										AssignAttri("", false, edtavHmdesc_Internalname, AV54HMDesc);
										// This group of hour cells is range-checked like the
										// others but gets no gxhash field. Only the copies with a
										// C suffix, further down, are signed.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
											GX_FocusControl = edtavHmhing1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV55HMHIng1 = 0;
											AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV55HMHIng1, 5, 2));
										}
										else
										{
											// Accepted values are kept unrounded, and no hidden
											// field follows this one.
											AV55HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV55HMHIng1, 5, 2));
										}
										AV119HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
										AssignAttri("", false, edtavHmhing1str_Internalname, AV119HMHIng1Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
											GX_FocusControl = edtavHmhsal1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV59HMHSal1 = 0;
											AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV59HMHSal1, 5, 2));
										}
										else
										{
											AV59HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV59HMHSal1, 5, 2));
										}
										AV120HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
										AssignAttri("", false, edtavHmhsal1str_Internalname, AV120HMHSal1Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
											GX_FocusControl = edtavHmhing2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV57HMHIng2 = 0;
											AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV57HMHIng2, 5, 2));
										}
										else
										{
											AV57HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV57HMHIng2, 5, 2));
										}
										AV121HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
										AssignAttri("", false, edtavHmhing2str_Internalname, AV121HMHIng2Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
											GX_FocusControl = edtavHmhsal2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV61HMHSal2 = 0;
											AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV61HMHSal2, 5, 2));
										}
										else
										{
											AV61HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV61HMHSal2, 5, 2));
										}
										AV122HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
										AssignAttri("", false, edtavHmhsal2str_Internalname, AV122HMHSal2Str);
										// This extras value shares the 0 to 99.99 range of the
										// hour columns and is not signed.
										if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
											GX_FocusControl = edtavCrohsextras_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV31CroHsExtras = 0;
											AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV31CroHsExtras, 5, 2));
										}
										else
										{
											AV31CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
											AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV31CroHsExtras, 5, 2));
										}
										// The text form of the extras value is copied unchecked.
										AV123CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
										AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV123CroHsExtrasStr);
										// This identifier arrives as plain text and is neither
										// validated nor signed.
										AV29CroCCId = cgiGet( edtavCroccid_Internalname);
										AssignAttri("", false, edtavCroccid_Internalname, AV29CroCCId);
										AV25btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
										AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV25btnModificarCrono)) ? AV152Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV25btnModificarCrono))), !bGXsfl_58_Refreshing);
										AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV25btnModificarCrono), true);
										AV22btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
										AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)) ? AV163Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV22btnAgregarJornada))), !bGXsfl_58_Refreshing);
										AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV22btnAgregarJornada), true);
										AV129btnEliJornada = cgiGet( edtavBtnelijornada_Internalname);
										AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)) ? AV164Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV129btnEliJornada))), !bGXsfl_58_Refreshing);
										AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV129btnEliJornada), true);
										// Copied unchanged; nothing in this method interprets its
										// contents.
										AV111MMarcas = cgiGet( edtavMmarcas_Internalname);
										AssignAttri("", false, edtavMmarcas_Internalname, AV111MMarcas);
										// This column allows only 0 to 999 and is echoed with at
										// most three digits.
										if ( ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNORDPMOV");
											GX_FocusControl = edtavFunordpmov_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV45FunOrdPMov = 0;
											AssignAttri("", false, edtavFunordpmov_Internalname, StringUtil.LTrimStr( (decimal)(AV45FunOrdPMov), 3, 0));
										}
										else
										{
											// The range check guarantees that the short cast
											// cannot overflow; a fraction is truncated.
											AV45FunOrdPMov = (short)(context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", "."));
											AssignAttri("", false, edtavFunordpmov_Internalname, StringUtil.LTrimStr( (decimal)(AV45FunOrdPMov), 3, 0));
										}
										// Both list cells are stored as posted and then re-signed
										// for this row, using their right-trimmed text.
										AV66lstConceptos = cgiGet( edtavLstconceptos_Internalname);
										AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
										GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
										AV67lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
										AssignAttri("", false, edtavLsterroresavisos_Internalname, AV67lstErroresAvisos);
										GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
										// The column holds a single digit, 0 to 9. A posted 3 is
										// kept; a posted 12 is rejected and reset to 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
											GX_FocusControl = edtavMarnrojornada_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV84MarNroJornada = 0;
											// Uses Str with width 1, not LTrimStr, because the
											// value is always one digit.
											AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
										}
										else
										{
											AV84MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
											AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
										}
										// The text is upper-cased on read and signed with picture
										// @!, so the token is computed from the upper-case form.
										// For example abc is stored and signed as ABC.
										AV50GHIdFun = StringUtil.Upper( cgiGet( edtavGhidfun_Internalname));
										AssignAttri("", false, edtavGhidfun_Internalname, AV50GHIdFun);
										GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV50GHIdFun, "@!")), context));
										AV47GHDescFun = cgiGet( edtavGhdescfun_Internalname);
										AssignAttri("", false, edtavGhdescfun_Internalname, AV47GHDescFun);
										GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV47GHDescFun, "")), context));
										// This copy of the id has the same 0 to 9999 range as the
										// unsuffixed one, but it is also signed for the row, using
										// picture ZZZZ.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
											GX_FocusControl = edtavHmidc_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV64HMIdC = 0;
											AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV64HMIdC), 4, 0));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ"), context));
										}
										else
										{
											// As with the other id cells, the short cast truncates
											// a fraction after the range check has passed.
											AV64HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
											AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV64HMIdC), 4, 0));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ"), context));
										}
										// The C-suffixed hour copies repeat the 0 to 99.99 check
										// and, unlike the unsuffixed ones, are each re-signed with
										// picture ZZ.ZZ.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
											GX_FocusControl = edtavHmhsal2c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV62HMHSal2C = 0;
											AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV62HMHSal2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ"), context));
										}
										else
										{
											// The stored value, not the raw posted text, is what
											// gets signed on the next lines.
											AV62HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV62HMHSal2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
											GX_FocusControl = edtavHmhsal1c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV60HMHSal1C = 0;
											AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV60HMHSal1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ"), context));
										}
										else
										{
											AV60HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV60HMHSal1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
											GX_FocusControl = edtavHmhing2c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV58HMHIng2C = 0;
											AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV58HMHIng2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ"), context));
										}
										else
										{
											AV58HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV58HMHIng2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
											GX_FocusControl = edtavHmhing1c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV56HMHIng1C = 0;
											AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV56HMHIng1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ"), context));
										}
										else
										{
											AV56HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV56HMHIng1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ"), context));
										}
										// This value is kept as posted text with no range check.
										// Its token is built from the text formatted through
										// picture ZZZZZZZZZZZ9.
										AV30CroCCIdC = cgiGet( edtavCroccidc_Internalname);
										AssignAttri("", false, edtavCroccidc_Internalname, AV30CroCCIdC);
										GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV30CroCCIdC, "ZZZZZZZZZZZ9")), context));
										// This is the last cell read for the row. Once past it,
										// every row variable holds either its posted value or 0,
										// and wbErr records whether any cell failed.
										if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
											GX_FocusControl = edtavCrohsextrasc_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV32CroHsExtrasC = 0;
											AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV32CroHsExtrasC, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ"), context));
										}
										else
										{
											// Signed with ZZ.ZZ, the same picture used by the
											// other C-suffixed hour copies.
											AV32CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
											AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV32CroHsExtrasC, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ"), context));
										}
										// With the row suffix gone, the dot test used for page
										// events runs again. 'PEGAR'. becomes 'PEGAR' and is then
										// compared exactly.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											// Exact matching comes only now. A name that passed
											// the prefix test but equals none of these, such as
											// STARTX., loads the row values and runs no handler.
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												// Like the page-level branches, every row branch
												// sets wbHandled and calls dynload_actions before
												// its user handler, which therefore sees the row
												// values loaded above.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: START */
												E160W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: REFRESH */
												E170W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDMARCAS.LOAD") == 0 )
											{
												// The load handler runs with nGXsfl_58_idx already
												// pointing at the posted row.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: GRDMARCAS.LOAD */
												E180W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'PEGAR'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'PEGAR' */
												E190W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'MODIFICARMARCAS'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'MODIFICARMARCAS' */
												E200W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'MODIFICARCRONO'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'MODIFICARCRONO' */
												E210W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'AGREGAJORNADA'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'AGREGAJORNADA' */
												E220W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'ELIJORNADA'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'ELIJORNADA' */
												E230W2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
										else
										{
										}
									}
								}
							}
							// Reached for every type except M once decoding has finished. Unknown
							// types, unlisted names and unmatched row events are therefore still
							// reported as handled.
							context.wbHandled = 1;
						}
					}
				}
			}
		}
	}
}
