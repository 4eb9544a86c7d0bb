/*
 * Loads lookup data for the marcasdia page and pushes each result to its form field. S172 calls
 * pleecronograma twice for the same FunId, MarFecha and MarNroJornada: the first result fills the
 * C-suffixed fields and the second fills the plain ones, with hour values also shown as text
 * through editahora. S152 sets Tiene from whether cursor 3 returns any row for FunId and TraId.
 * S132 looks up the description for TraId and flags an error when none exists. The routines share
 * the pr_default data provider, and each one closes its own cursor before it returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class marcasdia : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears the plain schedule fields, then reads the schedule twice. It differs from the
		/// first read only in the fourth argument (1, then 0).
		/// </summary>
		protected void S172( )
		{
			/* 'TIPOCRONOGRAMA' Routine */
			returnInSub = false;
			// The fields are reset before any call, so anything the later reads do not fill stays
			// at 0 or empty on the form instead of keeping a previous value.
			AV63HMId = 0;
			AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV63HMId), 4, 0));
			AV54HMDesc = "";
			AssignAttri("", false, edtavHmdesc_Internalname, AV54HMDesc);
			AV55HMHIng1 = 0;
			AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV55HMHIng1, 5, 2));
			AV119HMHIng1Str = "";
			AssignAttri("", false, edtavHmhing1str_Internalname, AV119HMHIng1Str);
			AV59HMHSal1 = 0;
			AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV59HMHSal1, 5, 2));
			AV120HMHSal1Str = "";
			AssignAttri("", false, edtavHmhsal1str_Internalname, AV120HMHSal1Str);
			AV57HMHIng2 = 0;
			AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV57HMHIng2, 5, 2));
			AV121HMHIng2Str = "";
			AssignAttri("", false, edtavHmhing2str_Internalname, AV121HMHIng2Str);
			AV61HMHSal2 = 0;
			AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV61HMHSal2, 5, 2));
			AV122HMHSal2Str = "";
			AssignAttri("", false, edtavHmhsal2str_Internalname, AV122HMHSal2Str);
			AV31CroHsExtras = 0;
			AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV31CroHsExtras, 5, 2));
			AV123CroHsExtrasStr = "";
			AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV123CroHsExtrasStr);
			AV29CroCCId = "";
			AssignAttri("", false, edtavCroccid_Internalname, AV29CroCCId);
			// First read, with 1 as the fourth argument. Its results go only into the C-suffixed
			// fields that follow. Its Encontro flag is overwritten by the second read.
			new pleecronograma(context ).execute(  AV41FunId,  "",  AV70MarFecha,  1,  AV84MarNroJornada, out  AV17SDTCronograma, out  AV33Encontro) ;
			AssignAttri("", false, "AV33Encontro", AV33Encontro);
			GxWebStd.gx_hidden_field( context, "gxhash_vENCONTRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Encontro, "")), context));
			AV64HMIdC = AV17SDTCronograma.gxTpr_Hmid;
			AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV64HMIdC), 4, 0));
			// Each C-suffixed value also gets a hidden field holding a signed token of the value,
			// formatted with the same picture as the field. The hidden field's name ends with
			// sGXsfl_58_idx, so the token is tied to the current row index of that grid.
			GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV64HMIdC), "ZZZZ"), context));
			AV56HMHIng1C = AV17SDTCronograma.gxTpr_Hmhing1;
			AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV56HMHIng1C, 5, 2));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV56HMHIng1C, "ZZ.ZZ"), context));
			AV60HMHSal1C = AV17SDTCronograma.gxTpr_Hmhsal1;
			AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV60HMHSal1C, 5, 2));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV60HMHSal1C, "ZZ.ZZ"), context));
			AV58HMHIng2C = AV17SDTCronograma.gxTpr_Hmhing2;
			AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV58HMHIng2C, 5, 2));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV58HMHIng2C, "ZZ.ZZ"), context));
			AV62HMHSal2C = AV17SDTCronograma.gxTpr_Hmhsal2;
			AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV62HMHSal2C, 5, 2));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV62HMHSal2C, "ZZ.ZZ"), context));
			AV32CroHsExtrasC = AV17SDTCronograma.gxTpr_Hmhsextrasaut;
			AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV32CroHsExtrasC, 5, 2));
			GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV32CroHsExtrasC, "ZZ.ZZ"), context));
			AV30CroCCIdC = AV17SDTCronograma.gxTpr_Croccid;
			AssignAttri("", false, edtavCroccidc_Internalname, AV30CroCCIdC);
			GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC"+"_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV30CroCCIdC, "ZZZZZZZZZZZ9")), context));
			// TipoCronogramaC is kept only in memory. No AssignAttri or hidden token is written
			// for it, unlike the other C-suffixed values.
			AV103TipoCronogramaC = AV17SDTCronograma.gxTpr_Tipocronograma;
			// Second read, with 0 as the fourth argument. It replaces AV17SDTCronograma, so every
			// C-suffixed value must be copied out before this line.
			new pleecronograma(context ).execute(  AV41FunId,  "",  AV70MarFecha,  0,  AV84MarNroJornada, out  AV17SDTCronograma, out  AV33Encontro) ;
			AssignAttri("", false, "AV33Encontro", AV33Encontro);
			GxWebStd.gx_hidden_field( context, "gxhash_vENCONTRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33Encontro, "")), context));
			AV63HMId = AV17SDTCronograma.gxTpr_Hmid;
			AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV63HMId), 4, 0));
			AV54HMDesc = AV17SDTCronograma.gxTpr_Hmdesc;
			AssignAttri("", false, edtavHmdesc_Internalname, AV54HMDesc);
			AV55HMHIng1 = AV17SDTCronograma.gxTpr_Hmhing1;
			AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV55HMHIng1, 5, 2));
			// editahora converts the numeric hour into the Str text field. The numeric field above
			// keeps the value written with two decimals (for example, 8.3 becomes "8.30"), and the
			// text field shows editahora's output.
			new editahora(context ).execute(  AV17SDTCronograma.gxTpr_Hmhing1, out  AV119HMHIng1Str) ;
			AssignAttri("", false, edtavHmhing1str_Internalname, AV119HMHIng1Str);
			AV59HMHSal1 = AV17SDTCronograma.gxTpr_Hmhsal1;
			AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV59HMHSal1, 5, 2));
			new editahora(context ).execute(  AV17SDTCronograma.gxTpr_Hmhsal1, out  AV120HMHSal1Str) ;
			AssignAttri("", false, edtavHmhsal1str_Internalname, AV120HMHSal1Str);
			AV57HMHIng2 = AV17SDTCronograma.gxTpr_Hmhing2;
			AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV57HMHIng2, 5, 2));
			new editahora(context ).execute(  AV17SDTCronograma.gxTpr_Hmhing2, out  AV121HMHIng2Str) ;
			AssignAttri("", false, edtavHmhing2str_Internalname, AV121HMHIng2Str);
			AV61HMHSal2 = AV17SDTCronograma.gxTpr_Hmhsal2;
			AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV61HMHSal2, 5, 2));
			new editahora(context ).execute(  AV17SDTCronograma.gxTpr_Hmhsal2, out  AV122HMHSal2Str) ;
			AssignAttri("", false, edtavHmhsal2str_Internalname, AV122HMHSal2Str);
			AV31CroHsExtras = AV17SDTCronograma.gxTpr_Hmhsextrasaut;
			AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV31CroHsExtras, 5, 2));
			new editahora(context ).execute(  AV17SDTCronograma.gxTpr_Hmhsextrasaut, out  AV123CroHsExtrasStr) ;
			AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV123CroHsExtrasStr);
			AV29CroCCId = AV17SDTCronograma.gxTpr_Croccid;
			AssignAttri("", false, edtavCroccid_Internalname, AV29CroCCId);
			// Like TipoCronogramaC, this is stored without being sent to the form.
			AV102TipoCronograma = AV17SDTCronograma.gxTpr_Tipocronograma;
			// The second ingress and egress text fields are only made visible here, and only when
			// the second ingress hour is non-zero. Nothing in this routine hides them again when
			// it is zero, so they keep whatever visibility they already had.
			if ( AV17SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0) )
			{
				edtavHmhing2str_Visible = 1;
				// The last argument is false while grid 58 is being refreshed.
				AssignProp("", false, edtavHmhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
				edtavHmhsal2str_Visible = 1;
				AssignProp("", false, edtavHmhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
			}
		}

		/// <summary>
		/// Sets Tiene to 1 if cursor 3 returns at least one row for the current FunId and TraId,
		/// and to 0 otherwise.
		/// </summary>
		protected void S152( )
		{
			/* 'VEOSI ESTA EN XFUNFICHABAJA' Routine */
			returnInSub = false;
			// Tiene starts at 0 so that an empty result leaves it at 0. Its signed token is
			// written again whenever the value changes.
			AV101Tiene = 0;
			AssignAttri("", false, "AV101Tiene", StringUtil.Str( (decimal)(AV101Tiene), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vTIENE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101Tiene), "9"), context));
			/* Using cursor H000W5 */
			pr_default.execute(3, new Object[] {AV41FunId, AV105TraId});
			// Status 101 ends the loop, so with no matching rows the body never runs.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A151FunFecBaja = H000W5_A151FunFecBaja[0];
				n151FunFecBaja = H000W5_n151FunFecBaja[0];
				A129TraId = H000W5_A129TraId[0];
				n129TraId = H000W5_n129TraId[0];
				A81FunId = H000W5_A81FunId[0];
				// Every row found sets Tiene to 1 again. The copied FunFecBaja, TraId and FunId
				// values are not otherwise used here.
				AV101Tiene = 1;
				AssignAttri("", false, "AV101Tiene", StringUtil.Str( (decimal)(AV101Tiene), 1, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTIENE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101Tiene), "9"), context));
				pr_default.readNext(3);
			}
			// The cursor is closed after the loop so slot 3 can be executed again by a later call.
			pr_default.close(3);
		}

		/// <summary>
		/// Resolves TraId to its description in TraDesc.
		/// </summary>
		protected void S132( )
		{
			/* 'TRAID, TRADESC' Routine */
			returnInSub = false;
			AV104TraDesc = "";
			AssignAttri("", false, "AV104TraDesc", AV104TraDesc);
			// When TraId is 0, the description stays empty and no error is raised, so 0 is treated
			// as not filled in.
			if ( ! (0==AV105TraId) )
			{
				AV161GXLvl575 = 0;
				/* Using cursor H000W6 */
				pr_default.execute(4, new Object[] {AV105TraId});
				// Only the first row is used. The break after it means any further rows for the
				// same TraId are ignored.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A129TraId = H000W6_A129TraId[0];
					n129TraId = H000W6_n129TraId[0];
					A130TraDesc = H000W6_A130TraDesc[0];
					n130TraDesc = H000W6_n130TraDesc[0];
					AV161GXLvl575 = 1;
					AV104TraDesc = A130TraDesc;
					AssignAttri("", false, "AV104TraDesc", AV104TraDesc);
					break;
				}
				pr_default.close(4);
				// GXLvl575 stays 0 only when cursor 4 returned no row for a non-zero TraId.
				if ( AV161GXLvl575 == 0 )
				{
					GX_msglist.addItem("Lugar de trabajo no existe");
					// Setting error to "S" and re-signing its hidden token makes the failure
					// visible outside this routine. Nothing here resets it to another value when
					// the lookup succeeds.
					AV35error = "S";
					AssignAttri("", false, "AV35error", AV35error);
					GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
				}
			}
		}
	}
}
