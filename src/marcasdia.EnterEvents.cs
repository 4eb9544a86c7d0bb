/*
 * Handles three actions of a web page that edits one date's work records, grid row by grid row.
 * The Enter routine reads every posted row of grid 58, parses and range-checks its numeric fields,
 * and calls pgrabacronograma for each row. The flag it passes is "G" when the row's schedule
 * values differ from their "C" copies and "B" when they match. It then navigates to
 * lismardia.aspx. The help routine builds an encrypted link back to this page and redirects
 * through redireccion.aspx. S122 checks a code against pgetatrcdes and supervisaturno, and on
 * failure sets AV35error to "S" and re-signs its hidden hash field.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web.Security;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Enter event. For each posted grid row, it parses the row's fields and saves the row with
      /// pgrabacronograma. Invalid numbers are reported and zeroed, but the row is still saved.
      /// Each row's values are also pushed back to the client, and after the last row the browser
      /// is sent to lismardia.aspx.
      /// </summary>
      protected void E140W2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The client posts how many grid rows it rendered, and the loop runs until the row index
         // reaches this count. If the count is 0, the loop body never runs.
         nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_58"), ",", "."));
         nGXsfl_58_fel_idx = 0;
         while ( nGXsfl_58_fel_idx < nRC_GXsfl_58 )
         {
            // Moves to the next row number. When the grid is on its last page and the next number
            // would exceed the records per page, the number wraps to 1. Example: 3 rows posted and
            // 10 records per page gives rows 1, 2 and 3, and the loop then stops because 3 is not
            // below 3.
            nGXsfl_58_fel_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_58_fel_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_fel_idx+1);
            // Builds the four-digit, zero-padded row suffix, so row 7 becomes "0007". It must be
            // set before SubsflControlProps_fel_582 runs, because the cgiGet reads that follow use
            // the control names set for this row.
            sGXsfl_58_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_582( ) ;
            // Every numeric field follows this same pattern. A value outside its allowed range
            // adds the GXM_badnum message tied to that variable, moves focus to the control, sets
            // wbErr and stores 0. Otherwise the parsed value is kept. Here the range is 0 to
            // 999999999, and the int cast drops any fraction, so "12.7" becomes 12.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal(999999999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
               GX_FocusControl = edtavFunid_Internalname;
               wbErr = true;
               AV41FunId = 0;
            }
            else
            {
               AV41FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
            }
            // Text fields like this one are copied as posted, with no check.
            AV44FunIdStr = cgiGet( edtavFunidstr_Internalname);
            AV38FunApeNom = cgiGet( edtavFunapenom_Internalname);
            // Hour fields accept 0 to 99.99 inclusive and keep their decimals. So 99.99 passes,
            // while 100 or -1 is reported and replaced by 0.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
               GX_FocusControl = edtavMarhing1_Internalname;
               wbErr = true;
               AV72MarHIng1 = 0;
            }
            else
            {
               AV72MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
            }
            // The Str companion of each hour field is read as raw text beside the parsed number,
            // without validation.
            AV115MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
               GX_FocusControl = edtavMarhsal1_Internalname;
               wbErr = true;
               AV78MarHSal1 = 0;
            }
            else
            {
               AV78MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
            }
            AV116MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
               GX_FocusControl = edtavMarhing2_Internalname;
               wbErr = true;
               AV75MarHIng2 = 0;
            }
            else
            {
               AV75MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
            }
            AV117MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
               GX_FocusControl = edtavMarhsal2_Internalname;
               wbErr = true;
               AV81MarHSal2 = 0;
            }
            else
            {
               AV81MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
            }
            AV118MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
            AV141MarObs2 = cgiGet( edtavMarobs2_Internalname);
            // The four imported hour values use the same 0 to 99.99 rule, but have no Str
            // companion to read.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1IMPORTADO");
               GX_FocusControl = edtavMarhing1importado_Internalname;
               wbErr = true;
               AV142MarHIng1Importado = 0;
            }
            else
            {
               AV142MarHIng1Importado = context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".");
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2IMPORTADO");
               GX_FocusControl = edtavMarhing2importado_Internalname;
               wbErr = true;
               AV143MarHIng2Importado = 0;
            }
            else
            {
               AV143MarHIng2Importado = context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".");
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1IMPORTADO");
               GX_FocusControl = edtavMarhsal1importado_Internalname;
               wbErr = true;
               AV144MarHSal1Importado = 0;
            }
            else
            {
               AV144MarHSal1Importado = context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".");
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2IMPORTADO");
               GX_FocusControl = edtavMarhsal2importado_Internalname;
               wbErr = true;
               AV145MarHSal2Importado = 0;
            }
            else
            {
               AV145MarHSal2Importado = context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".");
            }
            // The button columns are read as plain strings.
            AV26btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
            AV23btnCopiar = cgiGet( edtavBtncopiar_Internalname);
            AV27btnPegar = cgiGet( edtavBtnpegar_Internalname);
            // HMId accepts 0 to 9999, which fits in the short it is cast to. It is the first value
            // compared with its "C" copy when choosing how the row is saved.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal(9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
               GX_FocusControl = edtavHmid_Internalname;
               wbErr = true;
               AV63HMId = 0;
            }
            else
            {
               AV63HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
            }
            AV54HMDesc = cgiGet( edtavHmdesc_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
               GX_FocusControl = edtavHmhing1_Internalname;
               wbErr = true;
               AV55HMHIng1 = 0;
            }
            else
            {
               AV55HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
            }
            AV119HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
               GX_FocusControl = edtavHmhsal1_Internalname;
               wbErr = true;
               AV59HMHSal1 = 0;
            }
            else
            {
               AV59HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
            }
            AV120HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
               GX_FocusControl = edtavHmhing2_Internalname;
               wbErr = true;
               AV57HMHIng2 = 0;
            }
            else
            {
               AV57HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
            }
            AV121HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
               GX_FocusControl = edtavHmhsal2_Internalname;
               wbErr = true;
               AV61HMHSal2 = 0;
            }
            else
            {
               AV61HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
            }
            AV122HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
               GX_FocusControl = edtavCrohsextras_Internalname;
               wbErr = true;
               AV31CroHsExtras = 0;
            }
            else
            {
               AV31CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
            }
            AV123CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
            AV29CroCCId = cgiGet( edtavCroccid_Internalname);
            AV25btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
            AV22btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
            AV129btnEliJornada = cgiGet( edtavBtnelijornada_Internalname);
            AV111MMarcas = cgiGet( edtavMmarcas_Internalname);
            // FunOrdPMov is limited to 0 to 999 before the short cast.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") > Convert.ToDecimal(999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNORDPMOV");
               GX_FocusControl = edtavFunordpmov_Internalname;
               wbErr = true;
               AV45FunOrdPMov = 0;
            }
            else
            {
               AV45FunOrdPMov = (short)(context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", "."));
            }
            AV66lstConceptos = cgiGet( edtavLstconceptos_Internalname);
            AV67lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
            // The work-day number must be a single digit from 0 to 9. This matches the one-digit
            // format used when the value is echoed back after saving.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal(9) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
               GX_FocusControl = edtavMarnrojornada_Internalname;
               wbErr = true;
               AV84MarNroJornada = 0;
            }
            else
            {
               AV84MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
            }
            // GHIdFun is stored upper-cased, so later comparisons see "ab1" as "AB1".
            AV50GHIdFun = StringUtil.Upper( cgiGet( edtavGhidfun_Internalname));
            AV47GHDescFun = cgiGet( edtavGhdescfun_Internalname);
            // The fields ending in C are the row's second copies of the schedule values. They are
            // parsed under the same rules and exist only for the comparison that picks the save
            // flag.
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal(9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
               GX_FocusControl = edtavHmidc_Internalname;
               wbErr = true;
               AV64HMIdC = 0;
            }
            else
            {
               AV64HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
               GX_FocusControl = edtavHmhsal2c_Internalname;
               wbErr = true;
               AV62HMHSal2C = 0;
            }
            else
            {
               AV62HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
               GX_FocusControl = edtavHmhsal1c_Internalname;
               wbErr = true;
               AV60HMHSal1C = 0;
            }
            else
            {
               AV60HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
               GX_FocusControl = edtavHmhing2c_Internalname;
               wbErr = true;
               AV58HMHIng2C = 0;
            }
            else
            {
               AV58HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
            }
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
               GX_FocusControl = edtavHmhing1c_Internalname;
               wbErr = true;
               AV56HMHIng1C = 0;
            }
            else
            {
               AV56HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
            }
            AV30CroCCIdC = cgiGet( edtavCroccidc_Internalname);
            if ( (Convert.ToDecimal(0) > context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".")) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
               GX_FocusControl = edtavCrohsextrasc_Internalname;
               wbErr = true;
               AV32CroHsExtrasC = 0;
            }
            else
            {
               AV32CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
            }
            // Because && binds tighter than ||, a difference in HMId counts only when AV63HMId is
            // not 0. Any difference in the four hours, the extra hours or CroCCId counts on its
            // own. Example: HMId 0 against HMIdC 5, with everything else equal, takes the "B"
            // branch, while 3 against 5 takes "G". A field zeroed for being invalid is compared as
            // 0, so it can itself trigger "G".
            if ( ( AV63HMId != AV64HMIdC ) && ( AV63HMId != 0 ) || ( AV55HMHIng1 != AV56HMHIng1C ) || ( AV57HMHIng2 != AV58HMHIng2C ) || ( AV59HMHSal1 != AV60HMHSal1C ) || ( AV61HMHSal2 != AV62HMHSal2C ) || ( AV31CroHsExtras != AV32CroHsExtrasC ) || ( StringUtil.StrCmp(AV29CroCCId, AV30CroCCIdC) != 0 ) )
            {
               // The flag and the empty string go through temporaries because execute takes every
               // argument by ref. GXt_char8 is the same field that S122 uses as its out buffer.
               GXt_char8 = "G";
               GXt_char7 = "";
               // All row values are passed by ref, so the values sent to the client below are
               // whatever the procedure leaves in these variables.
               new pgrabacronograma(context ).execute( ref  GXt_char8, ref  AV37Fecha, ref  AV41FunId, ref  AV84MarNroJornada, ref  GXt_char7, ref  AV63HMId, ref  AV31CroHsExtras, ref  AV55HMHIng1, ref  AV59HMHSal1, ref  AV57HMHIng2, ref  AV61HMHSal2, ref  AV29CroCCId) ;
               // Sends the saved values back to the client. The date uses the 99/99/99 picture,
               // FunId up to 9 digits, the work-day number 1 digit, and HMId up to 4 digits. Hours
               // are shown with 2 decimals, so 8.5 is sent as "8.50".
               AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
               AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
               AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
               AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV63HMId), 4, 0));
               AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV31CroHsExtras, 5, 2));
               AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV55HMHIng1, 5, 2));
               AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV59HMHSal1, 5, 2));
               AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV57HMHIng2, 5, 2));
               AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV61HMHSal2, 5, 2));
               AssignAttri("", false, edtavCroccid_Internalname, AV29CroCCId);
            }
            else
            {
               // Used when no schedule value changed. The call and the echo are identical to the
               // branch above, except that the flag is "B" and different temporaries are used.
               GXt_char5 = "B";
               GXt_char4 = "";
               new pgrabacronograma(context ).execute( ref  GXt_char5, ref  AV37Fecha, ref  AV41FunId, ref  AV84MarNroJornada, ref  GXt_char4, ref  AV63HMId, ref  AV31CroHsExtras, ref  AV55HMHIng1, ref  AV59HMHSal1, ref  AV57HMHIng2, ref  AV61HMHSal2, ref  AV29CroCCId) ;
               AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
               AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
               AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
               AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV63HMId), 4, 0));
               AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV31CroHsExtras, 5, 2));
               AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV55HMHIng1, 5, 2));
               AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV59HMHSal1, 5, 2));
               AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV57HMHIng2, 5, 2));
               AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV61HMHSal2, 5, 2));
               AssignAttri("", false, edtavCroccid_Internalname, AV29CroCCId);
            }
         }
         // The index is still 0 only if no rows were posted. In that case the main grid index is
         // set to row 1 and its control names are set through SubsflControlProps_582.
         if ( nGXsfl_58_fel_idx == 0 )
         {
            nGXsfl_58_idx = 1;
            sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
            SubsflControlProps_582( ) ;
         }
         // The row index is reset to 1 after the loop, whatever row it ended on.
         nGXsfl_58_fel_idx = 1;
         // Navigation happens only after every row has been saved. wjLocDisableFrm is set to 1 in
         // the same way the help routine does after its redirect.
         CallWebObject(formatLink("lismardia.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// 'AYUDA' event. It redirects to redireccion.aspx with the help page path and an encrypted
      /// URL that reopens this page with the same mode and date.
      /// </summary>
      protected void E150W2( )
      {
         /* 'AYUDA' Routine */
         returnInSub = false;
         // If the GX_SESSION_ID cookie is empty, it is created by encrypting the encryption key
         // with the server key. The line after it recovers that key, and the key then encrypts the
         // URL parameters.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The return link's parameter text is the page name followed by the URL-encoded mode and
         // date, joined by a comma. A checksum of that text, with length argument 6, is appended
         // before the text is encrypted with GXKey.
         GXEncryptionTmp = "marcasdia.aspx"+UrlEncode(StringUtil.RTrim(AV87modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha));
         AV134urlVolver = formatLink("marcasdia.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // The cookie check and key decryption are repeated before the second link is built. The
         // same steps run again on the current cookie.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The target receives two comma-separated parameters: the fixed help file path and the
         // return link. Because the return link is already encrypted, it is encoded and encrypted
         // a second time inside the outer parameter string.
         GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_marcasdia.htm")) + "," + UrlEncode(StringUtil.RTrim(AV134urlVolver));
         CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
         /* End function E150W2 */
      }

      /// <summary>
      /// 'VERIFICANOSUPERVISA' routine. It gets the description for AV48GHId through pgetatrcdes
      /// and raises an error when a non-empty id has no description. If the id is non-empty and
      /// known, it also raises an error when supervisaturno does not return "S". An empty id sets
      /// no error, and AV35error is never reset to another value here, so an earlier "S" stays.
      /// </summary>
      protected void S122( )
      {
         /* 'VERIFICANOSUPERVISA' Routine */
         returnInSub = false;
         // GXt_char8 is seeded with the current description but then passed as an out argument, so
         // the lookup's result replaces it.
         GXt_char8 = AV46GHDesc;
         new pgetatrcdes(context ).execute(  AV135funaid,  AV48GHId, out  GXt_char8) ;
         AV46GHDesc = GXt_char8;
         AssignAttri("", false, "AV46GHDesc", AV46GHDesc);
         // This combination means the code was given but no description came back. In that case
         // the message names the kind of item through getfunadescripcion.
         if ( ( StringUtil.StrCmp(AV48GHId, "") != 0 ) && ( StringUtil.StrCmp(AV46GHDesc, "") == 0 ) )
         {
            GX_msglist.addItem("No existe el " + new getfunadescripcion(context).executeUdp(  AV135funaid));
            AV35error = "S";
            AssignAttri("", false, "AV35error", AV35error);
            // The signed hash in gxhash_vERROR is written again each time AV35error changes, so it
            // always matches the value just assigned.
            GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
         }
         else
         {
            // The supervision check runs only for a non-empty id. It is made in the else branch,
            // so it never runs for an id whose description was missing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48GHId)) )
            {
               // Calls supervisaturno with the fixed argument 2, the id and AV135funaid. Any
               // result other than exactly "S", including an empty one, is treated as not
               // supervised.
               new supervisaturno(context ).execute(  AV48GHId,  2,  AV135funaid, out  AV100Supervisa) ;
               if ( StringUtil.StrCmp(AV100Supervisa, "S") != 0 )
               {
                  GX_msglist.addItem("No supervisa el " + new getfunadescripcion(context).executeUdp(  AV135funaid));
                  AV35error = "S";
                  AssignAttri("", false, "AV35error", AV35error);
                  GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35error, "")), context));
               }
            }
         }
      }

   }
}
