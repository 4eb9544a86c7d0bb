/*
 * Request entry points for a web page: setparameters reads a mode string and a date from
 * positional parameters into fields, and getresponse renders the page in wrapped mode by running
 * PA0W2, WS0W2 and WE0W2 in that order while a local message list stands in for the context's
 * list. define_styles and include_jscripts register style sheets and scripts, each with a query
 * string appended. The two SubsflControlProps methods rebuild per-row control names in shared
 * fields, one from sGXsfl_58_idx and one from sGXsfl_58_fel_idx, so they must run after the index
 * changes and before that row's controls are used.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class marcasdia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// createObjects and initialize run first, so the fields are set up before the parameters are
      /// written into them.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Parameter 0 is cast to string and parameter 1 to DateTime; an object of another type
         // throws InvalidCastException at the cast.
         AV87modo = (string)getParm(obj,0);
         AssignAttri("", false, "AV87modo", AV87modo);
         AV92pMarFecha = (DateTime)getParm(obj,1);
         // The date is sent to the client formatted with the "99/99/99" picture, not as a raw
         // DateTime.
         AssignAttri("", false, "AV92pMarFecha", context.localUtil.Format(AV92pMarFecha, "99/99/99"));
      }

      /// <summary>
      /// Always returns an empty string, so the page content must reach the caller through the
      /// context, not through the return value.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The context's message list is kept in BackMsgLst and replaced by LclMsgLst, so messages
         // raised while rendering go to the local list until it is swapped back below.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Both flags are set to 1 and wrapped mode is turned on before any of the three phases
         // runs.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0W2( ) ;
         WS0W2( ) ;
         WE0W2( ) ;
         // None of this is inside try/finally, so an exception in a phase or in cleanup leaves
         // wrapped mode on and LclMsgLst in place of the saved list.
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Its body is empty, so calling it has no effect.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Keeps the current output state so that, for SPA requests, output can be switched on to
         // register the sources and then switched back off if it started off.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // The list is read 1-based: idxLst runs from 1 to Count inclusive, so with Count 2 it
         // reads items 1 and 2, and with Count 0 it adds nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim strips trailing spaces from each source name before it is added with a fixed
            // query string.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202611510203059", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is disabled again only when it was off at the start and the request is still
         // SPA; otherwise the state set above stays.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // messages.spa.js takes the cache-invalidation token as its query string, while
         // marcasdia.js below uses a fixed one.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("marcasdia.js", "?202611510203060", false, true);
      }

      /// <summary>
      /// Appends sGXsfl_58_idx to a fixed prefix for each control; if the index is "0003",
      /// edtavFunid_Internalname becomes "vFUNID_0003". The fields are shared, so each call
      /// overwrites the names from the previous row.
      /// </summary>
      protected void SubsflControlProps_582( )
      {
         edtavFunid_Internalname = "vFUNID_"+sGXsfl_58_idx;
         edtavFunidstr_Internalname = "vFUNIDSTR_"+sGXsfl_58_idx;
         edtavFunapenom_Internalname = "vFUNAPENOM_"+sGXsfl_58_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_58_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_58_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_58_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_58_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_58_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_58_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_58_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_58_idx;
         edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_58_idx;
         edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_58_idx;
         edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_58_idx;
         edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_58_idx;
         edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_58_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_58_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_58_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_58_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_58_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_58_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_58_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_58_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_58_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_58_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_58_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_58_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_58_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_58_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_58_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_58_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_58_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_58_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_58_idx;
         edtavBtnelijornada_Internalname = "vBTNELIJORNADA_"+sGXsfl_58_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_58_idx;
         edtavFunordpmov_Internalname = "vFUNORDPMOV_"+sGXsfl_58_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_58_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_58_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_58_idx;
         edtavGhidfun_Internalname = "vGHIDFUN_"+sGXsfl_58_idx;
         edtavGhdescfun_Internalname = "vGHDESCFUN_"+sGXsfl_58_idx;
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_58_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_58_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_58_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_58_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_58_idx;
         edtavCroccidc_Internalname = "vCROCCIDC_"+sGXsfl_58_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_58_idx;
      }

      /// <summary>
      /// Sets the same fields with the same prefixes as SubsflControlProps_582 but uses
      /// sGXsfl_58_fel_idx, so whichever of the two ran last decides the names. The prefix lists
      /// must stay the same in both, or a control keeps the name the other method gave it.
      /// </summary>
      protected void SubsflControlProps_fel_582( )
      {
         edtavFunid_Internalname = "vFUNID_"+sGXsfl_58_fel_idx;
         edtavFunidstr_Internalname = "vFUNIDSTR_"+sGXsfl_58_fel_idx;
         edtavFunapenom_Internalname = "vFUNAPENOM_"+sGXsfl_58_fel_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_58_fel_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_58_fel_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_58_fel_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_58_fel_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_58_fel_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_58_fel_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_58_fel_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_58_fel_idx;
         edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_58_fel_idx;
         edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_58_fel_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_58_fel_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_58_fel_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_58_fel_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_58_fel_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_58_fel_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_58_fel_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_58_fel_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_58_fel_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_58_fel_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_58_fel_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_58_fel_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_58_fel_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_58_fel_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_58_fel_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_58_fel_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_58_fel_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_58_fel_idx;
         edtavBtnelijornada_Internalname = "vBTNELIJORNADA_"+sGXsfl_58_fel_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_58_fel_idx;
         edtavFunordpmov_Internalname = "vFUNORDPMOV_"+sGXsfl_58_fel_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_58_fel_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_58_fel_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_58_fel_idx;
         edtavGhidfun_Internalname = "vGHIDFUN_"+sGXsfl_58_fel_idx;
         edtavGhdescfun_Internalname = "vGHDESCFUN_"+sGXsfl_58_fel_idx;
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_58_fel_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_58_fel_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_58_fel_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_58_fel_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_58_fel_idx;
         edtavCroccidc_Internalname = "vCROCCIDC_"+sGXsfl_58_fel_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_58_fel_idx;
      }
   }

}
