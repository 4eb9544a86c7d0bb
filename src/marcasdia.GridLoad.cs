/*
 * Builds the rows of the grdmarcas grid for one date from the list that funidessupervisor returns
 * for the FunId held in AV18SdtGlobal, and pushes each built row to the client. Control runs from
 * that lookup into a loop over the sorted items that pass the AV48GHId filter. For each item it
 * tries slots 1 to 3 with a single-row query per slot, then runs a fallback query without a slot
 * number when no slot produced a row. The method shares state with the rest of the partial class:
 * the AV fields it copies values into, the returnInSub and AV88par flags, and the paging counters
 * of the grid. Subroutines S152, S162, S172, S184 and S194 run in a fixed order, and any of them
 * can end the load through returnInSub.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus.Programs.marcasdia
	/// </summary>
	public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does the loading work only when AV35error is "N"; in every case it ends by sending
		/// AV17SDTCronograma and AV16sdtCalculoHoras to the Ajax response. When a subroutine sets
		/// returnInSub, the method returns at once with the flag still true, and it closes any open
		/// cursor first.
		/// </summary>
		private void E180W2( )
		{
			// Cleared first so that a flag left over from an earlier subroutine call cannot stop
			// this load at the first check.
			returnInSub = false;
			if ( StringUtil.StrCmp(AV35error, "N") == 0 )
			{
				// Zeroes all 9999 entries of the buffer before pmovmar1 fills it. The counter is
				// 1-based, so the array indexes used are 0 to 9998.
				GX_I = 1;
				while ( GX_I <= 9999 )
				{
					AV106VecConHorMarcas[GX_I-1] = 0;
					GX_I = (int)(GX_I+1);
				}
				// The count comes back by reference through the int temporary GXt_int11 and is
				// then narrowed to short. Its token uses the picture "ZZZ9", which matches the
				// four digits that LTrimStr sends.
				GXt_int11 = AV108xConceptos;
				new pmovmar1(context ).execute(  1, ref  AV106VecConHorMarcas, ref  GXt_int11) ;
				AV108xConceptos = (short)(GXt_int11);
				AssignAttri("", false, "AV108xConceptos", StringUtil.LTrimStr( (decimal)(AV108xConceptos), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108xConceptos), "ZZZ9"), context));
				// The summary list and the data flag start empty on each load, so a load that
				// emits no rows reaches the no-data message at the end.
				AV96SDTMarDiaFuncs.Clear();
				AV53hayDatos = false;
				// Passes the FunId from AV18SdtGlobal and the literal "MA". Rows are built only
				// when the first output, AV139es, comes back as "S".
				new funidessupervisor(context ).execute(  AV18SdtGlobal.gxTpr_Funid,  "MA", out  AV139es, out  AV137SDTFuncSupervisados) ;
				if ( StringUtil.StrCmp(AV139es, "S") == 0 )
				{
					// The sort on FunAValor, FunOrdPMov and FunId fixes the order in which rows
					// are emitted. AV88par flips once per row, so this order also decides the
					// alternation.
					AV137SDTFuncSupervisados.Sort("FunAValor, FunOrdPMov, FunId");
					AV155GXV1 = 1;
					while ( AV155GXV1 <= AV137SDTFuncSupervisados.Count )
					{
						AV138SDTFuncSupervisadosItem = ((SdtSDTFuncSupervisados_SDTFuncSupervisadosItem)AV137SDTFuncSupervisados.Item(AV155GXV1));
						// Because && binds tighter than ||, the test reads as (match and AV48GHId
						// not empty) or AV48GHId empty. For example, AV48GHId "" lets every item
						// through, while "X" keeps only the items whose FunAValor is "X".
						if ( ( StringUtil.StrCmp(AV138SDTFuncSupervisadosItem.gxTpr_Funavalor, AV48GHId) == 0 ) && ( StringUtil.StrCmp(AV48GHId, "") != 0 ) || ( StringUtil.StrCmp(AV48GHId, "") == 0 ) )
						{
							// Per-row hidden token names end with sGXsfl_58_idx, so each grid row
							// carries its own token. Page-level values such as AV140hayOrden use
							// an empty row id instead.
							AV41FunId = AV138SDTFuncSupervisadosItem.gxTpr_Funid;
							AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
							AV38FunApeNom = AV138SDTFuncSupervisadosItem.gxTpr_Funapenom;
							AssignAttri("", false, edtavFunapenom_Internalname, AV38FunApeNom);
							GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV38FunApeNom, "")), context));
							AV45FunOrdPMov = AV138SDTFuncSupervisadosItem.gxTpr_Funordpmov;
							AssignAttri("", false, edtavFunordpmov_Internalname, StringUtil.LTrimStr( (decimal)(AV45FunOrdPMov), 3, 0));
							// AV140hayOrden is only ever set to true here. An item with FunOrdPMov
							// 0 leaves a true value from an earlier item in place.
							if ( AV45FunOrdPMov != 0 )
							{
								AV140hayOrden = true;
								AssignAttri("", false, "AV140hayOrden", AV140hayOrden);
								GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV140hayOrden, context));
							}
							// AV42FunIdC is the item id given to S152. The value of AV101Tiene
							// after S152 returns decides whether this item produces any row at
							// all.
							AV42FunIdC = AV138SDTFuncSupervisadosItem.gxTpr_Funid;
							S152 ();
							if (returnInSub) return;
							if ( AV101Tiene == 1 )
							{
								// Every query for this item filters on AV70MarFecha, which is
								// copied from AV37Fecha, together with AV41FunId.
								AV70MarFecha = AV37Fecha;
								AssignAttri("", false, "AV70MarFecha", context.localUtil.Format(AV70MarFecha, "99/99/99"));
								GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV70MarFecha, context));
								AV49GHIdAux = AV138SDTFuncSupervisadosItem.gxTpr_Funavalor;
								AV50GHIdFun = AV138SDTFuncSupervisadosItem.gxTpr_Funavalor;
								AssignAttri("", false, edtavGhidfun_Internalname, AV50GHIdFun);
								GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV50GHIdFun, "@!")), context));
								GXt_char8 = AV47GHDescFun;
								// pgetatrcdes takes AV135funaid and the item's FunAValor and
								// returns the text shown in the GHDescFun column.
								new pgetatrcdes(context ).execute(  AV135funaid,  AV138SDTFuncSupervisadosItem.gxTpr_Funavalor, out  GXt_char8) ;
								AV47GHDescFun = GXt_char8;
								AssignAttri("", false, edtavGhdescfun_Internalname, AV47GHDescFun);
								GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV47GHDescFun, "")), context));
								// Records whether any slot of this item emitted a row. After the
								// slot loop, a false value together with AV33Encontro "N" triggers
								// the fallback query.
								AV124HizoLoadFuncionario = false;
								AV84MarNroJornada = 1;
								AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
								// Slots 1, 2 and 3 are tried in turn. When the loop finishes, the
								// counter is left at 4.
								while ( AV84MarNroJornada <= 3 )
								{
									// S162 and then S172 run before each slot. The query for the
									// slot runs only when AV33Encontro is "S" after them.
									S162 ();
									if (returnInSub) return;
									S172 ();
									if (returnInSub) return;
									if ( StringUtil.StrCmp(AV33Encontro, "S") == 0 )
									{
										// The two list columns are emptied for each row so that
										// values from the previous row do not carry over before
										// S184 and S194 run for this row.
										AV66lstConceptos = "";
										AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
										GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
										AV67lstErroresAvisos = "";
										AssignAttri("", false, edtavLsterroresavisos_Internalname, AV67lstErroresAvisos);
										GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
										// Stays 0 unless the cursor yields a row, and in that case
										// selects the blank-row branch below.
										AV156GXLvl165 = 0;
										/* Using cursor H000W3 */
										pr_default.execute(1, new Object[] {AV70MarFecha, AV41FunId, AV84MarNroJornada});
										// Status 101 marks the end of the data. The break at the
										// end of the body means at most the first row is read for
										// this date, FunId and slot.
										while ( (pr_default.getStatus(1) != 101) )
										{
											// Each cursor buffer is an array whose element 0 holds
											// the current row.
											A81FunId = H000W3_A81FunId[0];
											A1107MarNroJorn = H000W3_A1107MarNroJorn[0];
											A780MarFecha = H000W3_A780MarFecha[0];
											A781MarHIng1 = H000W3_A781MarHIng1[0];
											A782MarHSal1 = H000W3_A782MarHSal1[0];
											A783MarHIng2 = H000W3_A783MarHIng2[0];
											A784MarHSal2 = H000W3_A784MarHSal2[0];
											A1120MMarcas = H000W3_A1120MMarcas[0];
											A1427MarHIng1Im = H000W3_A1427MarHIng1Im[0];
											A1429MarHIng2Im = H000W3_A1429MarHIng2Im[0];
											A1428MarHSal1Im = H000W3_A1428MarHSal1Im[0];
											A1430MarHSal2Im = H000W3_A1430MarHSal2Im[0];
											A1431MarObs2 = H000W3_A1431MarObs2[0];
											AV156GXLvl165 = 1;
											// The four times are decimals sent with two decimals
											// and tokened with the "ZZ.ZZ" picture. editahora
											// builds the separate text form shown in each Str
											// column.
											AV72MarHIng1 = A781MarHIng1;
											AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV72MarHIng1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
											new editahora(context ).execute(  A781MarHIng1, out  AV115MarHIng1Str) ;
											AssignAttri("", false, edtavMarhing1str_Internalname, AV115MarHIng1Str);
											AV78MarHSal1 = A782MarHSal1;
											AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV78MarHSal1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
											new editahora(context ).execute(  A782MarHSal1, out  AV116MarHSal1Str) ;
											AssignAttri("", false, edtavMarhsal1str_Internalname, AV116MarHSal1Str);
											AV75MarHIng2 = A783MarHIng2;
											AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV75MarHIng2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
											new editahora(context ).execute(  A783MarHIng2, out  AV117MarHIng2Str) ;
											AssignAttri("", false, edtavMarhing2str_Internalname, AV117MarHIng2Str);
											// The text columns for the second pair become visible
											// once any row has a nonzero A783MarHIng2. Nothing in
											// this method hides them again, so they stay visible
											// for later rows.
											if ( A783MarHIng2 != Convert.ToDecimal( 0 ) )
											{
												edtavMarhing2str_Visible = 1;
												edtavMarhsal2str_Visible = 1;
											}
											AV81MarHSal2 = A784MarHSal2;
											AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV81MarHSal2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
											new editahora(context ).execute(  A784MarHSal2, out  AV118MarHSal2Str) ;
											AssignAttri("", false, edtavMarhsal2str_Internalname, AV118MarHSal2Str);
											AV111MMarcas = A1120MMarcas;
											AssignAttri("", false, edtavMmarcas_Internalname, AV111MMarcas);
											// The imported values are tokened with the picture
											// "Z9.99", not the "ZZ.ZZ" used for the times.
											AV142MarHIng1Importado = A1427MarHIng1Im;
											AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV142MarHIng1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
											AV143MarHIng2Importado = A1429MarHIng2Im;
											AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV143MarHIng2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
											AV144MarHSal1Importado = A1428MarHSal1Im;
											AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV144MarHSal1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
											AV145MarHSal2Importado = A1430MarHSal2Im;
											AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV145MarHSal2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
											AV141MarObs2 = A1431MarObs2;
											AssignAttri("", false, edtavMarobs2_Internalname, AV141MarObs2);
											// S184 runs once the row's values are in place. If it
											// asks to exit, cursor 1 is closed before returning so
											// that it is not left open.
											S184 ();
											if ( returnInSub )
											{
												pr_default.close(1);
												returnInSub = true;
												return;
											}
											// Parity flips before S194, so S194 sees the value
											// that belongs to this row.
											AV88par = (bool)(!AV88par);
											AssignAttri("", false, "AV88par", AV88par);
											GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
											// S194 runs only for a row read from the table. The
											// blank-row branch calls S184 but not S194.
											S194 ();
											if ( returnInSub )
											{
												pr_default.close(1);
												returnInSub = true;
												return;
											}
											/* Exiting from a For First loop. */
											break;
										}
										// This one close covers both the break after the first row
										// and the end-of-data case.
										pr_default.close(1);
										if ( AV156GXLvl165 == 0 )
										{
											// No stored row exists for this slot. Every value
											// column is zeroed or emptied so that the row is still
											// emitted blank rather than showing the previous
											// slot's values.
											AV72MarHIng1 = 0;
											AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV72MarHIng1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
											AV115MarHIng1Str = "";
											AssignAttri("", false, edtavMarhing1str_Internalname, AV115MarHIng1Str);
											AV78MarHSal1 = 0;
											AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV78MarHSal1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
											AV116MarHSal1Str = "";
											AssignAttri("", false, edtavMarhsal1str_Internalname, AV116MarHSal1Str);
											AV75MarHIng2 = 0;
											AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV75MarHIng2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
											AV117MarHIng2Str = "";
											AssignAttri("", false, edtavMarhing2str_Internalname, AV117MarHIng2Str);
											AV81MarHSal2 = 0;
											AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV81MarHSal2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
											AV118MarHSal2Str = "";
											AssignAttri("", false, edtavMarhsal2str_Internalname, AV118MarHSal2Str);
											AV111MMarcas = "";
											AssignAttri("", false, edtavMmarcas_Internalname, AV111MMarcas);
											AV142MarHIng1Importado = 0;
											AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV142MarHIng1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
											AV143MarHIng2Importado = 0;
											AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV143MarHIng2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
											AV144MarHSal1Importado = 0;
											AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV144MarHSal1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
											AV145MarHSal2Importado = 0;
											AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV145MarHSal2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
											AV141MarObs2 = "";
											AssignAttri("", false, edtavMarobs2_Internalname, AV141MarObs2);
											// S184 and the parity flip still happen for the blank
											// row, so the alternation stays the same whether or
											// not a stored row exists.
											S184 ();
											if (returnInSub) return;
											AV88par = (bool)(!AV88par);
											AssignAttri("", false, "AV88par", AV88par);
											GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
										}
										// When the row's FunId equals the one in AV18SdtGlobal,
										// all six action buttons are hidden. Otherwise four
										// buttons are shown, and the add and delete slot buttons
										// keep the visibility they already had.
										if ( AV18SdtGlobal.gxTpr_Funid == AV41FunId )
										{
											edtavBtnagregarjornada_Visible = 0;
											edtavBtnelijornada_Visible = 0;
											edtavBtncopiar_Visible = 0;
											edtavBtnpegar_Visible = 0;
											edtavBtnmodificarcrono_Visible = 0;
											edtavBtnmodificarmarcas_Visible = 0;
										}
										else
										{
											edtavBtncopiar_Visible = 1;
											edtavBtnpegar_Visible = 1;
											edtavBtnmodificarcrono_Visible = 1;
											edtavBtnmodificarmarcas_Visible = 1;
										}
										// Both flags are set whether the row came from the table
										// or was blank, because a row is emitted in either case.
										AV53hayDatos = true;
										AV124HizoLoadFuncionario = true;
										// A wbStart of -1 is left alone; any other value becomes
										// 58, the number this grid's calls use.
										if ( ! ( wbStart == -1 ) )
										{
											wbStart = 58;
										}
										// A row is written when the grid is on its last page, when
										// paging is off (Rows 0), or when the current record index
										// falls in [first, first + per page). For example, with 10
										// per page and first 10, indexes 10 to 19 are sent and 9
										// and 20 are skipped.
										if ( ( subGrdmarcas_Islastpage == 1 ) || ( subGrdmarcas_Rows == 0 ) || ( ( GRDMARCAS_nCurrentRecord >= GRDMARCAS_nFirstRecordOnPage ) && ( GRDMARCAS_nCurrentRecord < GRDMARCAS_nFirstRecordOnPage + subGrdmarcas_fnc_Recordsperpage( ) ) ) )
										{
											sendrow_582( ) ;
											GRDMARCAS_nEOF = 1;
											GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ".", "")));
											// On the last page, when the current index is an exact
											// multiple of the page size, the first record on the
											// page moves to that index. For example, with 10 per
											// page and index 20, first becomes 20.
											if ( ( subGrdmarcas_Islastpage == 1 ) && ( ((int)((GRDMARCAS_nCurrentRecord) % (subGrdmarcas_fnc_Recordsperpage( )))) == 0 ) )
											{
												GRDMARCAS_nFirstRecordOnPage = GRDMARCAS_nCurrentRecord;
											}
										}
										// Once the index reaches first + per page, nEOF is set
										// back to 0 and written to its hidden field, which shows
										// that rows remain past this page.
										if ( GRDMARCAS_nCurrentRecord >= GRDMARCAS_nFirstRecordOnPage + subGrdmarcas_fnc_Recordsperpage( ) )
										{
											GRDMARCAS_nEOF = 0;
											GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ".", "")));
										}
										// The index advances for every row considered, whether it
										// was sent or not, so page positions count all rows.
										GRDMARCAS_nCurrentRecord = (long)(GRDMARCAS_nCurrentRecord+1);
										// In full Ajax mode, and outside a refresh of this grid,
										// each row is pushed as soon as it is built.
										if ( isFullAjaxMode( ) && ! bGXsfl_58_Refreshing )
										{
											context.DoAjaxLoad(58, GrdmarcasRow);
										}
										// Only slot 1 adds a summary entry, so the slot loop adds
										// at most one entry per item, and only when AV33Encontro
										// was "S" for slot 1.
										if ( AV84MarNroJornada == 1 )
										{
											AV97SDTMarDiaFuncsItem = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
											AV97SDTMarDiaFuncsItem.gxTpr_Funid = AV41FunId;
											AV97SDTMarDiaFuncsItem.gxTpr_Funapenom = AV38FunApeNom;
											AV96SDTMarDiaFuncs.Add(AV97SDTMarDiaFuncsItem, 0);
										}
									}
									AV84MarNroJornada = (short)(AV84MarNroJornada+1);
									AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
								}
								// Fallback path: no slot emitted a row and AV33Encontro is "N", as
								// left by the S172 call for slot 3.
								if ( ! AV124HizoLoadFuncionario && ( StringUtil.StrCmp(AV33Encontro, "N") == 0 ) )
								{
									AV66lstConceptos = "";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
									AV67lstErroresAvisos = "";
									AssignAttri("", false, edtavLsterroresavisos_Internalname, AV67lstErroresAvisos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
									// Decides whether this fallback emits a grid row. Paging and
									// the push to the client happen only when a stored row was
									// found.
									AV128hayMarcas = false;
									/* Using cursor H000W4 */
									pr_default.execute(2, new Object[] {AV70MarFecha, AV41FunId});
									// Cursor 2 filters only on date and FunId, so the first stored
									// row of any slot is taken.
									while ( (pr_default.getStatus(2) != 101) )
									{
										A81FunId = H000W4_A81FunId[0];
										A1107MarNroJorn = H000W4_A1107MarNroJorn[0];
										A780MarFecha = H000W4_A780MarFecha[0];
										A781MarHIng1 = H000W4_A781MarHIng1[0];
										A782MarHSal1 = H000W4_A782MarHSal1[0];
										A783MarHIng2 = H000W4_A783MarHIng2[0];
										A784MarHSal2 = H000W4_A784MarHSal2[0];
										A1120MMarcas = H000W4_A1120MMarcas[0];
										A1427MarHIng1Im = H000W4_A1427MarHIng1Im[0];
										A1429MarHIng2Im = H000W4_A1429MarHIng2Im[0];
										A1428MarHSal1Im = H000W4_A1428MarHSal1Im[0];
										A1430MarHSal2Im = H000W4_A1430MarHSal2Im[0];
										A1431MarObs2 = H000W4_A1431MarObs2[0];
										// The slot is shown as 1 whatever A1107MarNroJorn holds.
										// If the query returns nothing, AV84MarNroJornada keeps
										// the 4 left by the slot loop, but no row is emitted.
										AV84MarNroJornada = 1;
										AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
										// S162 runs again with slot 1 before the values are
										// copied. S172 is not called on this path.
										S162 ();
										if ( returnInSub )
										{
											pr_default.close(2);
											returnInSub = true;
											return;
										}
										// Built from the row's FunId as trimmed text (for example
										// 42 becomes "42"). Only this path sets it.
										AV44FunIdStr = StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
										AssignAttri("", false, edtavFunidstr_Internalname, AV44FunIdStr);
										AV72MarHIng1 = A781MarHIng1;
										AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV72MarHIng1, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72MarHIng1, "ZZ.ZZ"), context));
										new editahora(context ).execute(  A781MarHIng1, out  AV115MarHIng1Str) ;
										AssignAttri("", false, edtavMarhing1str_Internalname, AV115MarHIng1Str);
										AV78MarHSal1 = A782MarHSal1;
										AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV78MarHSal1, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78MarHSal1, "ZZ.ZZ"), context));
										new editahora(context ).execute(  A782MarHSal1, out  AV116MarHSal1Str) ;
										AssignAttri("", false, edtavMarhsal1str_Internalname, AV116MarHSal1Str);
										AV75MarHIng2 = A783MarHIng2;
										AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV75MarHIng2, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV75MarHIng2, "ZZ.ZZ"), context));
										new editahora(context ).execute(  A783MarHIng2, out  AV117MarHIng2Str) ;
										AssignAttri("", false, edtavMarhing2str_Internalname, AV117MarHIng2Str);
										if ( A783MarHIng2 != Convert.ToDecimal( 0 ) )
										{
											edtavMarhing2str_Visible = 1;
											edtavMarhsal2str_Visible = 1;
										}
										AV81MarHSal2 = A784MarHSal2;
										AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV81MarHSal2, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV81MarHSal2, "ZZ.ZZ"), context));
										new editahora(context ).execute(  A784MarHSal2, out  AV118MarHSal2Str) ;
										AssignAttri("", false, edtavMarhsal2str_Internalname, AV118MarHSal2Str);
										AV111MMarcas = A1120MMarcas;
										AssignAttri("", false, edtavMmarcas_Internalname, AV111MMarcas);
										AV142MarHIng1Importado = A1427MarHIng1Im;
										AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV142MarHIng1Importado, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV142MarHIng1Importado, "Z9.99"), context));
										AV143MarHIng2Importado = A1429MarHIng2Im;
										AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV143MarHIng2Importado, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV143MarHIng2Importado, "Z9.99"), context));
										AV144MarHSal1Importado = A1428MarHSal1Im;
										AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV144MarHSal1Importado, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV144MarHSal1Importado, "Z9.99"), context));
										AV145MarHSal2Importado = A1430MarHSal2Im;
										AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV145MarHSal2Importado, 5, 2));
										GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV145MarHSal2Importado, "Z9.99"), context));
										AV141MarObs2 = A1431MarObs2;
										AssignAttri("", false, edtavMarobs2_Internalname, AV141MarObs2);
										// Uses the same order as the slot loop: S184, then the
										// parity flip, then S194. An exit request from either
										// subroutine closes cursor 2 first.
										S184 ();
										if ( returnInSub )
										{
											pr_default.close(2);
											returnInSub = true;
											return;
										}
										AV88par = (bool)(!AV88par);
										AssignAttri("", false, "AV88par", AV88par);
										GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
										S194 ();
										if ( returnInSub )
										{
											pr_default.close(2);
											returnInSub = true;
											return;
										}
										// Unlike the slot loop, which emits blank rows, this path
										// marks data only when a stored row was found.
										AV53hayDatos = true;
										AV128hayMarcas = true;
										/* Exiting from a For First loop. */
										break;
									}
									pr_default.close(2);
									// Applies the same button rule as the slot loop, based on the
									// item's FunId.
									if ( AV18SdtGlobal.gxTpr_Funid == AV41FunId )
									{
										edtavBtnagregarjornada_Visible = 0;
										edtavBtnelijornada_Visible = 0;
										edtavBtncopiar_Visible = 0;
										edtavBtnpegar_Visible = 0;
										edtavBtnmodificarcrono_Visible = 0;
										edtavBtnmodificarmarcas_Visible = 0;
									}
									else
									{
										edtavBtncopiar_Visible = 1;
										edtavBtnpegar_Visible = 1;
										edtavBtnmodificarcrono_Visible = 1;
										edtavBtnmodificarmarcas_Visible = 1;
									}
									// Uses the same paging test, EOF handling and record counter
									// as the slot loop. It runs only when the fallback found a
									// row.
									if ( AV128hayMarcas )
									{
										if ( ! ( wbStart == -1 ) )
										{
											wbStart = 58;
										}
										if ( ( subGrdmarcas_Islastpage == 1 ) || ( subGrdmarcas_Rows == 0 ) || ( ( GRDMARCAS_nCurrentRecord >= GRDMARCAS_nFirstRecordOnPage ) && ( GRDMARCAS_nCurrentRecord < GRDMARCAS_nFirstRecordOnPage + subGrdmarcas_fnc_Recordsperpage( ) ) ) )
										{
											sendrow_582( ) ;
											GRDMARCAS_nEOF = 1;
											GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ".", "")));
											if ( ( subGrdmarcas_Islastpage == 1 ) && ( ((int)((GRDMARCAS_nCurrentRecord) % (subGrdmarcas_fnc_Recordsperpage( )))) == 0 ) )
											{
												GRDMARCAS_nFirstRecordOnPage = GRDMARCAS_nCurrentRecord;
											}
										}
										if ( GRDMARCAS_nCurrentRecord >= GRDMARCAS_nFirstRecordOnPage + subGrdmarcas_fnc_Recordsperpage( ) )
										{
											GRDMARCAS_nEOF = 0;
											GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ".", "")));
										}
										GRDMARCAS_nCurrentRecord = (long)(GRDMARCAS_nCurrentRecord+1);
										if ( isFullAjaxMode( ) && ! bGXsfl_58_Refreshing )
										{
											context.DoAjaxLoad(58, GrdmarcasRow);
										}
									}
									// Unlike the slot loop, this path adds the summary entry even
									// when no row was found, so every item that reaches the
									// fallback is listed.
									AV97SDTMarDiaFuncsItem = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
									AV97SDTMarDiaFuncsItem.gxTpr_Funid = AV41FunId;
									AV97SDTMarDiaFuncsItem.gxTpr_Funapenom = AV38FunApeNom;
									AV96SDTMarDiaFuncs.Add(AV97SDTMarDiaFuncsItem, 0);
								}
							}
						}
						// Advances to the next item. Items that fail the filter or the AV101Tiene
						// check are skipped without emitting anything.
						AV155GXV1 = (int)(AV155GXV1+1);
					}
				}
				// The summary list is written as XML to the session key "&SDTMarDiaFuncs" only
				// when some row was emitted. Otherwise the session value is left as it was and a
				// message is queued.
				if ( AV53hayDatos )
				{
					AV20WebSession.Set("&SDTMarDiaFuncs", AV96SDTMarDiaFuncs.ToXml(false, true, "SDTMarDiaFuncs", ""));
				}
				else
				{
					GX_msglist.addItem("No hay datos que cumplan con los filtros");
				}
			}
			// These two SDTs are sent on every call, including when AV35error is not "N", so the
			// client copies are refreshed even when no rows were loaded.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTCronograma", AV17SDTCronograma);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16sdtCalculoHoras", AV16sdtCalculoHoras);
		}
	}
}
