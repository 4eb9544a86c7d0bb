/*
 * Two row routines of the marcasdia page, both working on the current row of grid 58 through
 * shared page fields. S184 paints about eighteen cell controls of the row. It first picks a text
 * color and a background color from the day-of-week of AV70MarFecha and from AV88par, keeping the
 * working color in AV112red, AV113green and AV114blue. It then gives a tan (218,190,162)
 * background to cells whose value differs from a paired value. S194 loads the row's schedule
 * values into AV17SDTCronograma and calls pleehorario. Only when that returns 0 does it run
 * pcalcho1 and then the S212 and S222 subroutines. Both routines reset returnInSub first, and S194
 * checks it after each nested subroutine call.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using System.Resources;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs in three passes, and the order matters because later passes overwrite earlier ones.
		/// First it sets the text color of every cell, then the base background of every cell, and
		/// last the tan overrides for mismatched values. Moving the override pass earlier would let
		/// the base colors wipe out the highlights. Every color is stored in the control's own
		/// _Forecolor or _Backcolor field and is also sent to the page through AssignProp.
		/// </summary>
		protected void S184( )
		{
			/* 'PINTO POR PRIMERA VEZ LA LINEA (COMPLETA Y CALCULA COMPLETA)' Routine */
			returnInSub = false;
			if ( DateTimeUtil.Dow( AV70MarFecha) == 1 )
			{
				AV112red = 255;
				AV113green = 255;
				AV114blue = 255;
			}
			else
			{
				AV112red = 128;
				AV113green = 128;
				AV114blue = 128;
			}
			// GXUtil.RGB combines the three components into one integer, and the cast keeps it in
			// the int color field. LTrimStr then formats that integer with up to 9 digits and no
			// decimals, because AssignProp takes the property value as text.
			edtavFunidstr_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			// The last argument is the negation of bGXsfl_58_Refreshing, so this flag is false
			// whenever grid 58 is being refreshed. The same pattern repeats for every control
			// below.
			AssignProp("", false, edtavFunidstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavFunapenom_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavFunapenom_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhing1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhing2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmid_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmdesc_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhing1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhing2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavCroccid_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMmarcas_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMmarcas_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavFunordpmov_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavFunordpmov_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavLstconceptos_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavLstconceptos_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavLsterroresavisos_Forecolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			// The background uses the same day-of-week test as the text color. Day value 1 gets
			// dark blue (0,46,91). Other days get one of two light greys, picked by AV88par: 229
			// when it is true and 240 when it is false.
			if ( DateTimeUtil.Dow( AV70MarFecha) == 1 )
			{
				AV112red = 0;
				AV113green = 46;
				AV114blue = 91;
			}
			else
			{
				if ( AV88par )
				{
					AV112red = 229;
					AV113green = 229;
					AV114blue = 229;
				}
				else
				{
					AV112red = 240;
					AV113green = 240;
					AV114blue = 240;
				}
			}
			edtavFunidstr_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavFunidstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavFunapenom_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavFunapenom_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmid_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmdesc_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhing1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhing2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavCroccid_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavMmarcas_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavMmarcas_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavFunordpmov_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavFunordpmov_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavLstconceptos_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavLstconceptos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			edtavLsterroresavisos_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			// The first entry time is highlighted only when the imported and the entered values
			// differ and neither one equals zero, with zero parsed from the string "0". For
			// example, imported 8.00 with entered 8.15 turns the cell tan. Imported 8.00 with
			// entered 0 keeps the base color, so an empty value is never flagged. The else branch
			// restores the base background.
			if ( AV142MarHIng1Importado != AV72MarHIng1 && ! ( NumberUtil.Val( "0", ".") == AV72MarHIng1 ) && ! ( NumberUtil.Val( "0", ".") == AV142MarHIng1Importado ) )
			{
				edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			else
			{
				edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
				AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			if ( AV143MarHIng2Importado != AV75MarHIng2 && ! ( NumberUtil.Val( "0", ".") == AV75MarHIng2 ) && ! ( NumberUtil.Val( "0", ".") == AV143MarHIng2Importado ) )
			{
				edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			else
			{
				edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
				AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			if ( AV144MarHSal1Importado != AV78MarHSal1 && ! ( NumberUtil.Val( "0", ".") == AV78MarHSal1 ) && ! ( NumberUtil.Val( "0", ".") == AV144MarHSal1Importado ) )
			{
				edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			else
			{
				edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
				AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			if ( AV145MarHSal2Importado != AV81MarHSal2 && ! ( NumberUtil.Val( "0", ".") == AV81MarHSal2 ) && ! ( NumberUtil.Val( "0", ".") == AV145MarHSal2Importado ) )
			{
				edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			else
			{
				edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV113green, AV114blue));
				AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			// When AV63HMId differs from AV64HMIdC, both the id cell and the description cell get
			// a tan background and grey text. This overrides the white text set earlier on day
			// value 1. There is no else branch, so matching values keep the colors from the
			// earlier passes. Unlike the clock-time checks above, zero values are not excluded
			// here.
			if ( AV63HMId != AV64HMIdC )
			{
				edtavHmid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmdesc_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			// This and the three checks after it compare each schedule time with its C
			// counterpart. Any difference, including a difference against zero, turns that single
			// cell tan with grey text.
			if ( AV55HMHIng1 != AV56HMHIng1C )
			{
				edtavHmhing1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmhing1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			if ( AV59HMHSal1 != AV60HMHSal1C )
			{
				edtavHmhsal1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmhsal1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			if ( AV57HMHIng2 != AV58HMHIng2C )
			{
				edtavHmhing2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmhing2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			if ( AV61HMHSal2 != AV62HMHSal2C )
			{
				edtavHmhsal2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavHmhsal2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			// The extra-hours cell follows the same rule, comparing AV31CroHsExtras with
			// AV32CroHsExtrasC.
			if ( AV31CroHsExtras != AV32CroHsExtrasC )
			{
				edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
			// The string values are compared with StringUtil.StrCmp, so any nonzero result counts
			// as a mismatch and highlights the cell.
			if ( StringUtil.StrCmp(AV29CroCCId, AV30CroCCIdC) != 0 )
			{
				edtavCroccid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
				edtavCroccid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
			}
		}

		/// <summary>
		/// Recalculates the row's hours from its current schedule values and marks. On success it
		/// repaints the dependent parts of the row through S212 and S222. If pleehorario reports a
		/// nonzero result, nothing is recalculated, and AV16sdtCalculoHoras keeps whatever it held
		/// before the call.
		/// </summary>
		protected void S194( )
		{
			/* 'CALCULARHS' Routine */
			returnInSub = false;
			// The schedule fields of AV17SDTCronograma are overwritten from the row's current
			// variables before pleehorario reads them. AV31CroHsExtras goes into the Hmhsextrasaut
			// member.
			AV17SDTCronograma.gxTpr_Hmid = AV63HMId;
			AV17SDTCronograma.gxTpr_Hmhing1 = AV55HMHIng1;
			AV17SDTCronograma.gxTpr_Hmhsal1 = AV59HMHSal1;
			AV17SDTCronograma.gxTpr_Hmhing2 = AV57HMHIng2;
			AV17SDTCronograma.gxTpr_Hmhsal2 = AV61HMHSal2;
			AV17SDTCronograma.gxTpr_Hmhsextrasaut = AV31CroHsExtras;
			// AV17SDTCronograma is passed by ref, so pleehorario can change it before pcalcho1
			// uses it. AV95ret receives its result code.
			new pleehorario(context ).execute( ref  AV17SDTCronograma, out  AV95ret) ;
			// Zero is the only value that continues. Every other code skips the calculation and
			// both repaint subroutines without an error of its own.
			if ( AV95ret == 0 )
			{
				// The time arguments go in the order entry 1, entry 2, exit 1, exit 2. This
				// differs from the entry, exit, entry, exit order used to fill the SDT above, so
				// keep the order when editing the call. The result comes back in
				// AV16sdtCalculoHoras through the out parameter.
				new pcalcho1(context ).execute(  AV41FunId,  AV70MarFecha,  AV84MarNroJornada,  AV72MarHIng1,  AV75MarHIng2,  AV78MarHSal1,  AV81MarHSal2,  AV17SDTCronograma, out  AV16sdtCalculoHoras) ;
				/* Execute user subroutine: 'PINTOOPCIONESCRONO' */
				S212 ();
				// If S212 sets returnInSub, S194 returns at once, so S222 does not run for this
				// row.
				if (returnInSub) return;
				/* Execute user subroutine: 'PINTOLISTADOS' */
				S222 ();
				// Checks the flag again after S222 so that a request to stop also ends S194.
				if (returnInSub) return;
			}
		}

	}
}
