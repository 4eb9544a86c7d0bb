/*
 * Row-level event handlers for this web panel. Each handler that changes data first refuses to act
 * when both AV99Sincro and AV52Hay equal "S". Otherwise it either runs a procedure directly or
 * opens another page as a popup or sized window, passing an encrypted, checksummed query string.
 * The handlers share page state: returnInSub, the GXKey/GXEncryptionTmp pair, and the current row
 * values in AV37Fecha, AV41FunId and AV84MarNroJornada. Most of them then call S202 and stop early
 * if it sets returnInSub. Every link is built in the same order: ensure the GX_SESSION_ID cookie
 * exists, derive GXKey from it, then encrypt the parameters with that key.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class marcasdia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the current row through pgrabamarcas, but only when its date falls strictly after
      /// AV130FechaCierre. It then echoes the ref arguments back to the client and runs S202.
      /// </summary>
      protected void E190W2( )
      {
         // Reset first, so a true value left by an earlier subroutine cannot end this handler
         // before S202 has run.
         returnInSub = false;
         if ( StringUtil.StrCmp(AV99Sincro, "S") == 0 && StringUtil.StrCmp(AV52Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            // ResetTime drops the time part, so only calendar days are compared. Because the test
            // is strictly greater, a row dated on the closing day itself is refused. For example,
            // a Fecha of 10/03 with a FechaCierre of 10/03 goes to the else branch.
            if ( DateTimeUtil.ResetTime(AV37Fecha) > DateTimeUtil.ResetTime(AV130FechaCierre) )
            {
               // GXt_int9 is a scratch ref argument, set to 0 before the call. Nothing here reads
               // whatever the procedure writes back into it.
               GXt_int9 = 0;
               new pgrabamarcas(context ).execute( ref  AV37Fecha, ref  AV84MarNroJornada, ref  AV41FunId, ref  GXt_int9, ref  AV73MarHIng1Ant, ref  AV79MarHSal1Ant, ref  AV76MarHIng2Ant, ref  AV82MarHSal2Ant, ref  AV141MarObs2) ;
               // Every argument above is passed by ref, so the procedure may have changed it. Each
               // value is pushed back to the client in its display format: dates as 99/99/99, the
               // jornada as one digit, and times with width 5 and two decimals.
               AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
               AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV84MarNroJornada), 1, 0));
               AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
               AssignAttri("", false, "AV73MarHIng1Ant", StringUtil.LTrimStr( AV73MarHIng1Ant, 5, 2));
               AssignAttri("", false, "AV79MarHSal1Ant", StringUtil.LTrimStr( AV79MarHSal1Ant, 5, 2));
               AssignAttri("", false, "AV76MarHIng2Ant", StringUtil.LTrimStr( AV76MarHIng2Ant, 5, 2));
               AssignAttri("", false, "AV82MarHSal2Ant", StringUtil.LTrimStr( AV82MarHSal2Ant, 5, 2));
               AssignAttri("", false, edtavMarobs2_Internalname, AV141MarObs2);
               S202 ();
               if (returnInSub) return;
            }
            else
            {
               // DToC with mode 2 and a "/" separator renders the refused date inside the message
               // text.
               Gx_msg = "No puede modificar el registro de fecha "+StringUtil.Trim( context.localUtil.DToC( AV37Fecha, 2, "/"))+", porque es anterior a la fecha de cierre.";
               GX_msglist.addItem(Gx_msg);
            }
         }
      }

      /// <summary>
      /// Opens selgrupomarcas as a popup with the fixed parameters 2 and an empty string; the
      /// popup's result is returned into AV48GHId.
      /// </summary>
      protected void E120W2( )
      {
         returnInSub = false;
         // The cookie is created only when it is missing or blank. Its value is the encryption key
         // encrypted with the server key, it gets no expiry date (DateTime.MinValue), and its
         // secure flag follows the current connection.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // Recovers the per-session key from the cookie; the next lines use it to encrypt the
         // link's parameters.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plain text is the page name followed by comma-separated, URL-encoded parameters. A
         // 6-character checksum of that text is appended, and the whole string is encrypted with
         // GXKey.
         GXEncryptionTmp = "selgrupomarcas.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selgrupomarcas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey), new Object[] {"AV48GHId"});
      }

      /// <summary>
      /// Same popup pattern for sellugartrabajo, with a single empty parameter; the selection comes
      /// back into AV105TraId.
      /// </summary>
      protected void E130W2( )
      {
         returnInSub = false;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "sellugartrabajo.aspx" + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("sellugartrabajo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey), new Object[] {"AV105TraId"});
      }

      /// <summary>
      /// Opens marmodificar for the current row once the sync guard, an empty-date check and the
      /// closing-date check have passed. No values are returned, and S202 runs after the popup is
      /// requested.
      /// </summary>
      protected void E200W2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV99Sincro, "S") == 0 && StringUtil.StrCmp(AV52Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            // DateTime.MinValue is the unset date. Testing it first gives the missing-date message
            // instead of letting an empty date fall through to the closing-date refusal.
            if ( DateTime.MinValue == AV37Fecha )
            {
               GX_msglist.addItem("Falta indicar la fecha");
            }
            else
            {
               if ( DateTimeUtil.ResetTime(AV37Fecha) > DateTimeUtil.ResetTime(AV130FechaCierre) )
               {
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // Passes ten values in this order: 2, employee id, name, the same date three
                  // times, jornada, GHIdFun, GHDescFun and modo. The target page reads them by
                  // position, so the order must not change.
                  GXEncryptionTmp = "marmodificar.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV41FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV38FunApeNom)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV84MarNroJornada,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV50GHIdFun)) + "," + UrlEncode(StringUtil.RTrim(AV47GHDescFun)) + "," + UrlEncode(StringUtil.RTrim(AV87modo));
                  context.PopUp(formatLink("marmodificar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey), new Object[] {});
                  S202 ();
                  if (returnInSub) return;
               }
               else
               {
                  Gx_msg = "No puede modificar el registro de fecha "+StringUtil.Trim( context.localUtil.DToC( AV37Fecha, 2, "/"))+", porque es anterior a la fecha de cierre.";
                  GX_msglist.addItem(Gx_msg);
               }
            }
         }
      }

      /// <summary>
      /// Opens tcronogramas for the current row. The mode depends on existecronograma: "S" in
      /// AV36existe means UPD, anything else means INS. Both modes are still subject to the sync
      /// guard and the closing-date check.
      /// </summary>
      protected void E210W2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV99Sincro, "S") == 0 && StringUtil.StrCmp(AV52Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            if ( DateTimeUtil.ResetTime(AV37Fecha) > DateTimeUtil.ResetTime(AV130FechaCierre) )
            {
               // The empty fourth argument is passed as a literal; the answer comes back through
               // the out parameter AV36existe.
               new existecronograma(context ).execute( AV37Fecha,  AV41FunId,  AV84MarNroJornada,  "", out  AV36existe) ;
               if ( StringUtil.StrCmp(AV36existe, "S") == 0 )
               {
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // Fifteen positional values: mode, date, jornada, empty, employee id, GHId, HMId
                  // (4 digits), four 5.2 times, extra hours, CCId, a 14th slot, and
                  // JornadaMultiple (1 digit). In UPD mode the 14th slot is the literal "UPD", and
                  // the window returns no named value.
                  GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV84MarNroJornada,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(AV41FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV48GHId)) + "," + UrlEncode(StringUtil.LTrimStr(AV63HMId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV55HMHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV59HMHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV57HMHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV61HMHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV31CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV29CroCCId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV65JornadaMultiple,1,0));
                  AV147Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
                  AV147Window.SetReturnParms(new Object[] {""});
                  // Autoresize is turned off, so the fixed 1200 by 250 size set next is kept.
                  AV147Window.Autoresize = 0;
                  AV147Window.Height = 250;
                  AV147Window.Width = 1200;
                  context.NewWindow(AV147Window);
               }
               else
               {
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // Same layout as the UPD link, except the mode is INS and the 14th slot carries
                  // AV5AudDescripcion, which is also named as the window's return value.
                  GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV84MarNroJornada,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(AV41FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV48GHId)) + "," + UrlEncode(StringUtil.LTrimStr(AV63HMId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV55HMHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV59HMHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV57HMHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV61HMHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV31CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV29CroCCId)) + "," + UrlEncode(StringUtil.RTrim(AV5AudDescripcion)) + "," + UrlEncode(StringUtil.LTrimStr(AV65JornadaMultiple,1,0));
                  AV147Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
                  AV147Window.SetReturnParms(new Object[] {"AV5AudDescripcion"});
                  AV147Window.Autoresize = 0;
                  AV147Window.Height = 250;
                  AV147Window.Width = 1200;
                  context.NewWindow(AV147Window);
               }
               // Runs after either branch, once the window has been requested.
               S202 ();
               if (returnInSub) return;
            }
            else
            {
               Gx_msg = "No puede modificar el registro de fecha "+StringUtil.Trim( context.localUtil.DToC( AV37Fecha, 2, "/"))+", porque es anterior a la fecha de cierre.";
               GX_msglist.addItem(Gx_msg);
            }
         }
      }

      /// <summary>
      /// Adds a new jornada for the current date and employee. pobtienejornada supplies the next
      /// jornada number in AV85MarNroJornadaAux and a refusal flag in AV28Cancela, where "S" means
      /// no more jornadas are allowed for that day.
      /// </summary>
      protected void E220W2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV99Sincro, "S") == 0 && StringUtil.StrCmp(AV52Hay, "S") == 0 )
         {
            GX_msglist.addItem("No puede agregar jornadas, esta tabla se copia automáticamente.");
         }
         else
         {
            // Scratch ref arguments are reset on every call: an empty string and 1.
            GXt_char8 = "";
            GXt_int9 = 1;
            // Date, employee, jornada number and flag are all ref, so the echoes below send the
            // procedure's possibly changed values back to the client.
            new pobtienejornada(context ).execute( ref  AV37Fecha, ref  AV41FunId, ref  GXt_char8, ref  GXt_int9, ref  AV85MarNroJornadaAux, ref  AV28Cancela) ;
            AssignAttri("", false, "AV37Fecha", context.localUtil.Format(AV37Fecha, "99/99/99"));
            AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV41FunId), 9, 0));
            AssignAttri("", false, "AV85MarNroJornadaAux", StringUtil.Str( (decimal)(AV85MarNroJornadaAux), 1, 0));
            AssignAttri("", false, "AV28Cancela", AV28Cancela);
            if ( StringUtil.StrCmp(AV28Cancela, "S") == 0 )
            {
               Gx_msg = "No puede agregar más jornadas al dia "+context.localUtil.Format( AV37Fecha, "99/99/99");
               GX_msglist.addItem(Gx_msg);
            }
            else
            {
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // Uses the new jornada number in place of AV84MarNroJornada. Each LTrimStr(0,1,0)
               // yields "0", so HMId and all four times and extra hours start at zero, with an
               // empty CCId.
               GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV85MarNroJornadaAux,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(AV41FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV48GHId)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV5AudDescripcion)) + "," + UrlEncode(StringUtil.LTrimStr(AV65JornadaMultiple,1,0));
               AV147Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
               AV147Window.SetReturnParms(new Object[] {"AV5AudDescripcion"});
               AV147Window.Autoresize = 0;
               AV147Window.Height = 250;
               AV147Window.Width = 1200;
               context.NewWindow(AV147Window);
               S202 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Asks for confirmation through confirmelijornada before a jornada is deleted. Date,
      /// employee and jornada are passed in and also listed as return values, so the popup can
      /// write them back.
      /// </summary>
      protected void E230W2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV99Sincro, "S") == 0 && StringUtil.StrCmp(AV52Hay, "S") == 0 )
         {
            GX_msglist.addItem("No puede eliminar jornadas, esta tabla se copia automáticamente");
         }
         else
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The row is identified only by date, employee id (9 digits) and jornada number (1
            // digit).
            GXEncryptionTmp = "confirmelijornada.aspx"+UrlEncode(DateTimeUtil.FormatDateParm(AV37Fecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV41FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV84MarNroJornada,1,0));
            context.PopUp(formatLink("confirmelijornada.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey), new Object[] {"AV37Fecha","AV41FunId","AV84MarNroJornada"});
            S202 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Pressing Enter delegates to E140W2; the returnInSub check after it ends GXEnter early if
      /// that handler set the flag.
      /// </summary>
      public void GXEnter( )
      {
         E140W2 ();
         if (returnInSub) return;
      }

   }

}
