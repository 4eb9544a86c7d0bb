/*
 * Two event handlers of the marcasdia web page share its fields. E170W2 runs the refresh work once
 * per gx_refresh_fired flag. It checks that a date was chosen and fills in the weekday name. It
 * runs helper routines that can stop it early through returnInSub. It sets column and button
 * visibility from procedure flags, loads the button images from the theme and reads the
 * lines-per-page parameter into AV133LineasPorPagina. E110W2 copies that value into the grid's row
 * count and refreshes the grid with the page's variables and table attributes. Both handlers
 * finish by sending AV127SDTMarcasDiaFiltros back to the client.
 */
using System;
using System.Web;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class marcasdia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E170W2( )
      {
         // Once gx_refresh_fired is true the handler does nothing, so repeated refresh triggers in
         // the same request do the work only once; nothing shown here sets the flag back to false.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // returnInSub is cleared first so that only a routine called below can end this handler
         // early.
         returnInSub = false;
         // The error flag starts at "N" on every refresh and becomes "S" only in the empty-date
         // branch. The hidden gxhash_vERROR field is rewritten after each change so its signed
         // token always matches the value just assigned.
         AV35error = "N";
         AssignAttri("", false, "AV35error", AV35error);
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
         // An unset date compares equal to DateTime.MinValue. In that case the user gets a message
         // and the weekday is blanked, but the handler does not return and still runs the
         // procedure and settings below.
         if ( (DateTime.MinValue==AV37Fecha) )
         {
            GX_msglist.addItem("Debe indicar una fecha");
            AV68MarDiaSemana = "";
            AssignAttri("", false, "AV68MarDiaSemana", AV68MarDiaSemana);
            AV35error = "S";
            AssignAttri("", false, "AV35error", AV35error);
            GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
         }
         else
         {
            // The weekday name comes from CDow with the "spa" language code, and only when a date
            // is present.
            AV68MarDiaSemana = DateTimeUtil.CDow( AV37Fecha, "spa");
            AssignAttri("", false, "AV68MarDiaSemana", AV68MarDiaSemana);
            // S122 runs before S132, and each is followed by a returnInSub check; a routine that
            // sets the flag skips all of the visibility, image and parameter steps below.
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Both zero arguments are passed with the same date as start and end. The second output
         // sets visibility for the two HMH columns and the first output sets it for the two MAR
         // columns.
         new pprefpartidos(context ).execute(  0,  0,  AV37Fecha,  AV37Fecha, out  AV109hayMarcasPartidas, out  AV110hayHorarioPartido) ;
         edtavHmhing2str_Visible = AV110hayHorarioPartido;
         AssignProp("", false, edtavHmhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2str_Visible = AV110hayHorarioPartido;
         AssignProp("", false, edtavHmhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2str_Visible = AV109hayMarcasPartidas;
         AssignProp("", false, edtavMarhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2str_Visible = AV109hayMarcasPartidas;
         AssignProp("", false, edtavMarhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         // The button is shown only when AV65JornadaMultiple is nonzero: a value of 2 gives 1
         // (visible) and 0 gives 0 (hidden).
         edtavBtnelijornada_Visible = (AV65JornadaMultiple!=0 ? 1 : 0);
         AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
         // Each button's Bitmap uses the theme image path, converted to a relative URL, when that
         // path is not blank, and otherwise uses the _GXI URL. Bitmap is assigned twice per
         // button: the first time with the previous _GXI value and the second time after _GXI is
         // refreshed, so the client ends with the current fallback.
         AV26btnModificarMarcas = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26btnModificarMarcas)) ? AV151Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV26btnModificarMarcas))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV26btnModificarMarcas), true);
         AV151Btnmodificarmarcas_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26btnModificarMarcas)) ? AV151Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV26btnModificarMarcas))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV26btnModificarMarcas), true);
         AV25btnModificarCrono = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV25btnModificarCrono)) ? AV152Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV25btnModificarCrono))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV25btnModificarCrono), true);
         AV152Btnmodificarcrono_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV25btnModificarCrono)) ? AV152Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV25btnModificarCrono))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV25btnModificarCrono), true);
         AV23btnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCopiar)) ? AV153Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV23btnCopiar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV23btnCopiar), true);
         AV153Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCopiar)) ? AV153Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV23btnCopiar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV23btnCopiar), true);
         AV27btnPegar = context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnPegar)) ? AV154Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnPegar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnPegar), true);
         AV154Btnpegar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnPegar)) ? AV154Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnPegar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnPegar), true);
         // AV88par is reset to false on every refresh that gets this far, and its signed hidden
         // hash is written again to match.
         AV88par = false;
         AssignAttri("", false, "AV88par", AV88par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV88par, context));
         // The AV140hayOrden flag maps directly to visibility: true gives 1 and false gives 0.
         if ( ! AV140hayOrden )
         {
            edtavFunordpmov_Visible = 0;
            AssignProp("", false, edtavFunordpmov_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Visible), 5, 0), !bGXsfl_58_Refreshing);
         }
         else
         {
            edtavFunordpmov_Visible = 1;
            AssignProp("", false, edtavFunordpmov_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Visible), 5, 0), !bGXsfl_58_Refreshing);
         }
         // S142 is the last routine that can end the handler early; if it does, the lines-per-page
         // parameter is not reloaded.
         S142 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The literal arguments go into GXt_ temporaries because ppargn40 takes them by ref. The
         // result lands in AV133LineasPorPagina, which E110W2 later uses as the grid's row count.
         GXt_char8 = "MarcasDia";
         GXt_char7 = "Lineas";
         GXt_int9 = (short)(0);
         new ppargn40(context ).execute(  ref GXt_char8,  ref GXt_char7,  ref GXt_int9, ref  AV133LineasPorPagina) ;
         // The page size is sent as text of up to 4 digits with no decimals, so 25 is sent as
         // "25".
         AssignAttri("", false, "AV133LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV133LineasPorPagina), 4, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV127SDTMarcasDiaFiltros", AV127SDTMarcasDiaFiltros);
      }

      protected void E110W2( )
      {
         returnInSub = false;
         // The grid row count takes whatever AV133LineasPorPagina holds, which is the value E170W2
         // last loaded; a refresh that returned early keeps the earlier value.
         subGrdmarcas_Rows = AV133LineasPorPagina;
         // The hidden GRDMARCAS_Rows field holds the same count, formatted with up to 6 digits, no
         // decimals and "." as separator; 25 becomes "25".
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Rows), 6, 0, ".", "")));
         // The grid refresh gets the row count together with every page variable and table
         // attribute, so any new state the grid needs must be added to this argument list.
         gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV37Fecha, AV65JornadaMultiple, AV140hayOrden, AV133LineasPorPagina, AV135funaid, AV48GHId, AV105TraId, A129TraId, A130TraDesc, AV127SDTMarcasDiaFiltros, AV35error, AV108xConceptos, AV18SdtGlobal, AV101Tiene, AV33Encontro, A780MarFecha, A1107MarNroJorn, A81FunId, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, AV88par, AV41FunId, A151FunFecBaja, AV84MarNroJornada, AV70MarFecha, AV72MarHIng1, AV142MarHIng1Importado, AV75MarHIng2, AV143MarHIng2Importado, AV78MarHSal1, AV144MarHSal1Importado, AV81MarHSal2, AV145MarHSal2Importado, AV63HMId, AV64HMIdC, AV55HMHIng1, AV56HMHIng1C, AV59HMHSal1, AV60HMHSal1C, AV57HMHIng2, AV58HMHIng2C, AV61HMHSal2, AV62HMHSal2C, AV31CroHsExtras, AV32CroHsExtrasC, AV29CroCCId, AV30CroCCIdC, AV17SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV16sdtCalculoHoras, AV66lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV67lstErroresAvisos, AV99Sincro, AV52Hay, AV130FechaCierre) ;
         // The filter structure is sent back to the client after the grid refresh, just as at the
         // end of E170W2.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV127SDTMarcasDiaFiltros", AV127SDTMarcasDiaFiltros);
      }

   }
}
