/*
 * Fills the per-row concept and error/warning lists and manages page state. S212 reads one
 * hours-model record by AV63HMId and, when its formula is 1, turns each nonzero amount in
 * AV16sdtCalculoHoras whose concept code matches an entry of AV106VecConHorMarcas into an HTML
 * line of AV66lstConceptos. S222 appends that same result's errors and warnings to
 * AV67lstErroresAvisos. S142 and S112 save and restore the date, group and worker filters as XML
 * in the web session, so S142 must run before a later S112 can see new values. S202 reopens the
 * page with mode and date in an encrypted query string, and S162 switches the add-journey and
 * delete-journey buttons by journey number.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Text;
namespace GeneXus.Programs
{
   public partial class marcasdia : GXDataArea
   {
      /// <summary>
      /// Builds the concept lines for the current grid row by matching the concept codes of hours
      /// model AV63HMId against AV106VecConHorMarcas. It only appends to AV66lstConceptos, so the
      /// caller decides whether the list starts empty. It reads AV16sdtCalculoHoras, which must
      /// already hold the computed amounts.
      /// </summary>
      protected void S212( )
      {
         /* 'WRITE ARRAY DATOS' Routine */
         returnInSub = false;
         // With no model id (zero or negative), no cursor is opened and the concept list is left
         // as it was.
         if ( AV63HMId > 0 )
         {
            /* Using cursor H000W7 */
            pr_default.execute(5, new Object[] {AV63HMId});
            // Status 101 means no more rows. The unconditional break at the end of the body means
            // at most the first row is processed.
            while ( (pr_default.getStatus(5) != 101) )
            {
               // Copies the row's concept codes into the A fields; each n flag that follows
               // carries the null indicator for the value before it.
               A385HMId = H000W7_A385HMId[0];
               A629HMFormula = H000W7_A629HMFormula[0];
               A642HMConHNor = H000W7_A642HMConHNor[0];
               n642HMConHNor = H000W7_n642HMConHNor[0];
               A644HMConHExtr = H000W7_A644HMConHExtr[0];
               n644HMConHExtr = H000W7_n644HMConHExtr[0];
               A646HMConHNoc = H000W7_A646HMConHNoc[0];
               n646HMConHNoc = H000W7_n646HMConHNoc[0];
               A648HMConHENoc = H000W7_A648HMConHENoc[0];
               n648HMConHENoc = H000W7_n648HMConHENoc[0];
               A650HMConJorna = H000W7_A650HMConJorna[0];
               n650HMConJorna = H000W7_n650HMConJorna[0];
               A652HMConDiaFa = H000W7_A652HMConDiaFa[0];
               n652HMConDiaFa = H000W7_n652HMConDiaFa[0];
               A654HMConHsFal = H000W7_A654HMConHsFal[0];
               n654HMConHsFal = H000W7_n654HMConHsFal[0];
               A656HMConCLT = H000W7_A656HMConCLT[0];
               n656HMConCLT = H000W7_n656HMConCLT[0];
               A658HMConMLT = H000W7_A658HMConMLT[0];
               n658HMConMLT = H000W7_n658HMConMLT[0];
               A1319HMConDPT = H000W7_A1319HMConDPT[0];
               n1319HMConDPT = H000W7_n1319HMConDPT[0];
               A1320HMConHDE = H000W7_A1320HMConHDE[0];
               n1320HMConHDE = H000W7_n1320HMConHDE[0];
               // Only formula 1 produces concept lines; rows with any other formula leave
               // AV66lstConceptos untouched.
               if ( A629HMFormula == 1 )
               {
                  AV107x = 1;
                  // The position index is 1-based and runs while below AV108xConceptos. For
                  // example, AV108xConceptos = 4 gives x = 1, 2, 3, reading array slots 0, 1 and
                  // 2.
                  while ( AV107x <= AV108xConceptos - 1 )
                  {
                     // Reset for each position and set to 1 whenever any concept matches it.
                     // Checks are independent, so one position can add several lines if several
                     // concept fields hold the same code.
                     AV34EncontroConcepto = 0;
                     // Adds nothing when the model has no code for this concept (0), the code
                     // differs from this position's code, or the computed amount is zero. The
                     // empty then-branch leaves the else as the only working path.
                     if ( (0==A642HMConHNor) || ( AV106VecConHorMarcas[AV107x-1] != A642HMConHNor ) || ( AV16sdtCalculoHoras.gxTpr_Marhsnormales == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        // AV6ConDesc is cleared first so text from an earlier concept cannot
                        // remain if the call leaves the ref argument unchanged.
                        new pgetcondesc(context ).execute(  A642HMConHNor, ref  AV6ConDesc) ;
                        AV13MarHsNormales = AV16sdtCalculoHoras.gxTpr_Marhsnormales;
                        // Mask ZZZ9.99 gives up to four integer digits without leading zeros and
                        // two decimals. For example, description "X" with 8.5 hours becomes "X:
                        // 8.50" after trimming.
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV13MarHsNormales, "ZZZ9.99"));
                        // Each entry is prefixed with a bullet and ends with an HTML line break,
                        // so the control shows one concept per line.
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        // Pushes the updated string to the client control after every append, not
                        // just once at the end.
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        // Re-emits the signed hash tied to row index sGXsfl_58_idx after each
                        // append, so the token always matches the latest full string rather than
                        // an earlier partial one.
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A644HMConHExtr) || ( AV106VecConHorMarcas[AV107x-1] != A644HMConHExtr ) || ( AV16sdtCalculoHoras.gxTpr_Marhsextras == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A644HMConHExtr, ref  AV6ConDesc) ;
                        AV10MarHsExtras = AV16sdtCalculoHoras.gxTpr_Marhsextras;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV10MarHsExtras, "ZZZ9.99"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A646HMConHNoc) || ( AV106VecConHorMarcas[AV107x-1] != A646HMConHNoc ) || ( AV16sdtCalculoHoras.gxTpr_Marhsnocturnas == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A646HMConHNoc, ref  AV6ConDesc) ;
                        AV12MarHsNocturnas = AV16sdtCalculoHoras.gxTpr_Marhsnocturnas;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV12MarHsNocturnas, "ZZZ9.99"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A648HMConHENoc) || ( AV106VecConHorMarcas[AV107x-1] != A648HMConHENoc ) || ( AV16sdtCalculoHoras.gxTpr_Marhsextnocturnas == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A648HMConHENoc, ref  AV6ConDesc) ;
                        AV9MarHsExtNocturnas = AV16sdtCalculoHoras.gxTpr_Marhsextnocturnas;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV9MarHsExtNocturnas, "ZZZ9.99"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A650HMConJorna) || ( AV106VecConHorMarcas[AV107x-1] != A650HMConJorna ) || ( AV16sdtCalculoHoras.gxTpr_Marjornaltra == 0 ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A650HMConJorna, ref  AV6ConDesc) ;
                        AV14MarJornalTra = AV16sdtCalculoHoras.gxTpr_Marjornaltra;
                        // The day's journal value is a whole number shown with mask "9", one
                        // digit, unlike the hour amounts.
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV14MarJornalTra), "9"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     // Written as a positive test. Its else branch means the missed-hours concept
                     // is only checked when the missed-day concept does not fire for this
                     // position, so both are never listed for the same slot.
                     if ( ( A652HMConDiaFa != 0 ) && ( AV106VecConHorMarcas[AV107x-1] == A652HMConDiaFa ) && ( AV16sdtCalculoHoras.gxTpr_Mardiafaltado != 0 ) )
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A652HMConDiaFa, ref  AV6ConDesc) ;
                        AV8MarDiaFaltado = AV16sdtCalculoHoras.gxTpr_Mardiafaltado;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV8MarDiaFaltado), "9"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     else
                     {
                        // Reached only when the missed-day test above fails, for example because
                        // the day code is 0 or the missed-day amount is 0.
                        if ( (0==A654HMConHsFal) || ( AV106VecConHorMarcas[AV107x-1] != A654HMConHsFal ) || ( AV16sdtCalculoHoras.gxTpr_Marhsfaltadas == Convert.ToDecimal(0) ) )
                        {
                        }
                        else
                        {
                           AV34EncontroConcepto = 1;
                           AV6ConDesc = "";
                           new pgetcondesc(context ).execute(  A654HMConHsFal, ref  AV6ConDesc) ;
                           AV11MarHsFaltadas = AV16sdtCalculoHoras.gxTpr_Marhsfaltadas;
                           // Mask "9.99" allows a single integer digit, so missed hours show as,
                           // for example, "3.25".
                           Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV11MarHsFaltadas, "9.99"));
                           AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                           AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                           GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                        }
                     }
                     if ( (0==A656HMConCLT) || ( AV106VecConHorMarcas[AV107x-1] != A656HMConCLT ) || ( AV16sdtCalculoHoras.gxTpr_Marcntlt == 0 ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A656HMConCLT, ref  AV6ConDesc) ;
                        AV7MarCntLT = AV16sdtCalculoHoras.gxTpr_Marcntlt;
                        // The count is whole-numbered and formatted with mask "9", one digit.
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV7MarCntLT), "9"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A658HMConMLT) || ( AV106VecConHorMarcas[AV107x-1] != A658HMConMLT ) || ( AV16sdtCalculoHoras.gxTpr_Marminlt == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A658HMConMLT, ref  AV6ConDesc) ;
                        AV15MarMinLT = AV16sdtCalculoHoras.gxTpr_Marminlt;
                        // Minutes use mask Z9.99: two integer digits with the leading zero
                        // suppressed.
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV15MarMinLT, "Z9.99"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A1319HMConDPT) || ( AV106VecConHorMarcas[AV107x-1] != A1319HMConDPT ) || ( AV16sdtCalculoHoras.gxTpr_Marhsdpt == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A1319HMConDPT, ref  AV6ConDesc) ;
                        AV131MarHsDPT = AV16sdtCalculoHoras.gxTpr_Marhsdpt;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV131MarHsDPT, "ZZZ9.99"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     if ( (0==A1320HMConHDE) || ( AV106VecConHorMarcas[AV107x-1] != A1320HMConHDE ) || ( AV16sdtCalculoHoras.gxTpr_Marhshde == Convert.ToDecimal(0) ) )
                     {
                     }
                     else
                     {
                        AV34EncontroConcepto = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A1320HMConHDE, ref  AV6ConDesc) ;
                        AV132MarHsHDE = AV16sdtCalculoHoras.gxTpr_Marhshde;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV132MarHsHDE, "ZZZ9.99"));
                        AV66lstConceptos = AV66lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV66lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV66lstConceptos, "")), context));
                     }
                     // Cast back to short because the index field is short and the addition
                     // produces an int.
                     AV107x = (short)(AV107x+1);
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Runs after the break as well, so the cursor is closed whether or not a row was
            // found.
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Appends every error, then every warning, from AV16sdtCalculoHoras to AV67lstErroresAvisos
      /// as bulleted HTML lines. The string is never cleared here, so repeated calls keep adding.
      /// Empty collections add nothing.
      /// </summary>
      protected void S222( )
      {
         /* 'WRITE ARRAY DATOS ADICIONALES' Routine */
         returnInSub = false;
         AV107x = 1;
         // Collection access is 1-based, so x runs from 1 to Count inclusive.
         while ( AV107x <= AV16sdtCalculoHoras.gxTpr_Errores.Count )
         {
            AV67lstErroresAvisos = AV67lstErroresAvisos + "· " + AV16sdtCalculoHoras.gxTpr_Errores.GetString((int)(AV107x)) + "<Br>";
            AssignAttri("", false, edtavLsterroresavisos_Internalname, AV67lstErroresAvisos);
            // Refreshes the signed hash for this row after each append so it matches the final
            // text.
            GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
            AV107x = (short)(AV107x+1);
         }
         // The shared index is reset before the warnings, which places all warnings after all
         // errors in the same string.
         AV107x = 1;
         while ( AV107x <= AV16sdtCalculoHoras.gxTpr_Avisos.Count )
         {
            AV67lstErroresAvisos = AV67lstErroresAvisos + "· " + AV16sdtCalculoHoras.gxTpr_Avisos.GetString((int)(AV107x)) + "<Br>";
            AssignAttri("", false, edtavLsterroresavisos_Internalname, AV67lstErroresAvisos);
            GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV67lstErroresAvisos, "")), context));
            AV107x = (short)(AV107x+1);
         }
      }

      /// <summary>
      /// Reloads this same page with the current mode and date, carried in an encrypted query
      /// string, then disables the current form so no further input is sent from it.
      /// </summary>
      protected void S202( )
      {
         /* 'CARGARPARAAGREGAR' Routine */
         returnInSub = false;
         // Creates the session cookie when it is missing or blank, so the key read on the next
         // line always has a source.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The cookie value is the encryption key encrypted with the server key, with no
            // domain, a minimum-date expiry and the secure flag taken from the current request.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // Recovers the per-session key that encrypts the outgoing parameters.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plain string is the page name followed by the URL-encoded, right-trimmed mode and
         // the formatted date, separated by a comma.
         GXEncryptionTmp = "marcasdia.aspx" + UrlEncode(StringUtil.RTrim(AV87modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV92pMarFecha));
         // A 6-character checksum of the plain string is appended before encryption with the
         // session key, and the result becomes the query string of the target URL.
         CallWebObject(formatLink("marcasdia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // Stops the current form from being used once the navigation has been issued.
         context.wjLocDisableFrm = 1;
         return  ;
      }

      /// <summary>
      /// Restores date, group and worker filters from the XML stored in the web session by S142 and
      /// pushes each one to its screen attribute.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGARFILTROS' Routine */
         returnInSub = false;
         // The session key "&SDTMarcasDiaFiltros" must match the one used in S142.
         AV127SDTMarcasDiaFiltros.FromXml(AV20WebSession.Get("&SDTMarcasDiaFiltros"), null, "", "");
         AV37Fecha = AV127SDTMarcasDiaFiltros.gxTpr_Fecha;
         // The date is shown with mask 99/99/99.
         AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
         AV48GHId = AV127SDTMarcasDiaFiltros.gxTpr_Ghid;
         AssignAttri("", false, "AV48GHId", AV48GHId);
         AV105TraId = AV127SDTMarcasDiaFiltros.gxTpr_Traid;
         // The worker id is rendered as a left-trimmed number of width 3 with no decimals.
         AssignAttri("", false, "AV105TraId", StringUtil.LTrimStr( (decimal)(AV105TraId), 3, 0));
      }

      /// <summary>
      /// Copies the current date, group and worker filters into the filter object and saves it as
      /// XML in the web session, where S112 reads it back.
      /// </summary>
      protected void S142( )
      {
         /* 'GUARDARFILTROS' Routine */
         returnInSub = false;
         AV127SDTMarcasDiaFiltros.gxTpr_Fecha = AV37Fecha;
         AV127SDTMarcasDiaFiltros.gxTpr_Ghid = AV48GHId;
         AV127SDTMarcasDiaFiltros.gxTpr_Traid = AV105TraId;
         // Overwrites any earlier saved filters under the same key.
         AV20WebSession.Set("&SDTMarcasDiaFiltros", AV127SDTMarcasDiaFiltros.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Sets the journey-related controls for the current row. A journey number above 1 clears the
      /// function-id text, hides the add button and shows the delete button. Otherwise it shows the
      /// function id, shows the add button and hides the delete button. The add button is only
      /// touched when AV65JornadaMultiple is 1.
      /// </summary>
      protected void S162( )
      {
         /* 'MOSTRARJORNADAMULTIPLE' Routine */
         returnInSub = false;
         // AV84MarNroJornada greater than 1 marks an extra journey; 1 or less takes the else
         // branch.
         if ( AV84MarNroJornada > 1 )
         {
            // An extra journey shows no function id, so the text is cleared and pushed to the
            // client.
            AV44FunIdStr = "";
            AssignAttri("", false, edtavFunidstr_Internalname, AV44FunIdStr);
            if ( AV65JornadaMultiple == 1 )
            {
               AV22btnAgregarJornada = context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( ));
               // The Bitmap property falls back to the _GXI URL when the image path is blank. It
               // is sent once here and again after _GXI is refreshed, so the final value uses the
               // current image URL.
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)) ? AV163Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV22btnAgregarJornada))), !bGXsfl_58_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV22btnAgregarJornada), true);
               AV163Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( )), null);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)) ? AV163Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV22btnAgregarJornada))), !bGXsfl_58_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV22btnAgregarJornada), true);
               // For extra journeys the add button is hidden and its tooltip cleared.
               edtavBtnagregarjornada_Visible = 0;
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnagregarjornada_Tooltiptext = "";
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Tooltiptext", edtavBtnagregarjornada_Tooltiptext, !bGXsfl_58_Refreshing);
            }
            AV129btnEliJornada = context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( ));
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)) ? AV164Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV129btnEliJornada))), !bGXsfl_58_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV129btnEliJornada), true);
            AV164Btnelijornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( )), null);
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)) ? AV164Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV129btnEliJornada))), !bGXsfl_58_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV129btnEliJornada), true);
            // The delete button is made visible only for journeys beyond the first, with tooltip
            // "Eliminar jornada".
            edtavBtnelijornada_Visible = 1;
            AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
            edtavBtnelijornada_Tooltiptext = "Eliminar jornada";
            AssignProp("", false, edtavBtnelijornada_Internalname, "Tooltiptext", edtavBtnelijornada_Tooltiptext, !bGXsfl_58_Refreshing);
         }
         else
         {
            // Str with width 9 and no decimals, then trimmed. For example, AV41FunId = 123 gives
            // "123".
            AV44FunIdStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV41FunId), 9, 0));
            AssignAttri("", false, edtavFunidstr_Internalname, AV44FunIdStr);
            // The add button is only managed when multiple journeys are allowed; otherwise its
            // state is left as it was.
            if ( AV65JornadaMultiple == 1 )
            {
               AV22btnAgregarJornada = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)) ? AV163Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV22btnAgregarJornada))), !bGXsfl_58_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV22btnAgregarJornada), true);
               AV163Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )), null);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22btnAgregarJornada)) ? AV163Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV22btnAgregarJornada))), !bGXsfl_58_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV22btnAgregarJornada), true);
               // For the first journey the add button is shown with tooltip "Agregar jornada
               // múltiple".
               edtavBtnagregarjornada_Visible = 1;
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnagregarjornada_Tooltiptext = "Agregar jornada múltiple";
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Tooltiptext", edtavBtnagregarjornada_Tooltiptext, !bGXsfl_58_Refreshing);
            }
            AV129btnEliJornada = context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( ));
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)) ? AV164Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV129btnEliJornada))), !bGXsfl_58_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV129btnEliJornada), true);
            AV164Btnelijornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( )), null);
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV129btnEliJornada)) ? AV164Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV129btnEliJornada))), !bGXsfl_58_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV129btnEliJornada), true);
            // The first journey cannot be deleted from here, so its delete button is hidden and
            // its tooltip cleared.
            edtavBtnelijornada_Visible = 0;
            AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
            edtavBtnelijornada_Tooltiptext = "";
            AssignProp("", false, edtavBtnelijornada_Internalname, "Tooltiptext", edtavBtnelijornada_Tooltiptext, !bGXsfl_58_Refreshing);
         }
      }

   }

}
