/*
 * Renders the whole page around a data area object when the start event leaves a normal request
 * with status 200. A POST first has its events dispatched with their output captured. The headers
 * and opening form follow, then either that captured output in a gx-ct-body div or the normal
 * content. The closing tags are written last, and only if the status is still 200.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class appmasterpage : GXMasterPage
   {
      public appmasterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         gxajaxcallmode = getDataAreaObject().ExecuteStartEvent();
         /* An Ajax call, or a request the page refused (403), has been answered */
         if ( ( gxajaxcallmode == 0 ) && ( context.HttpContext.Response.StatusCode == 200 ) )
         {
            /* An event that refreshes the grid itself (as an Ajax event would) gives the page's content */
            sEvtContent = "";
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               TextWriter output = context.HttpContext.Response.Output;
               // Events write into this buffer instead of the response. The original writer is put
               // back before any header is rendered, so the headers reach the client ahead of the
               // captured text.
               context.HttpContext.Response.Output = new StringWriter();
               getDataAreaObject().DispatchEvents();
               sEvtContent = context.HttpContext.Response.Output.ToString();
               context.HttpContext.Response.Output = output;
            }
            getDataAreaObject().RenderHtmlHeaders();
            getDataAreaObject().RenderHtmlOpenForm();
            if ( String.IsNullOrEmpty(sEvtContent) )
            {
               getDataAreaObject().RenderHtmlContent();
            }
            else
            {
               context.WriteHtmlText( "<div class=\"gx-ct-body\">"+sEvtContent+"</div>") ;
            }
            /* Not when the events redirected to another page */
            if ( context.HttpContext.Response.StatusCode == 200 )
            {
               getDataAreaObject().RenderHtmlCloseForm();
               context.WriteHtmlTextNl( "</body>") ;
               context.WriteHtmlTextNl( "</html>") ;
            }
         }
      }

      public override void master_styles( )
      {
      }

      /// <summary>
      /// Holds what ExecuteStartEvent returned; only 0 lets webExecute render the page itself.
      /// </summary>
      private short gxajaxcallmode ;
      private string sEvtContent ;
   }

}
