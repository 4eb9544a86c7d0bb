using System;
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
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               getDataAreaObject().DispatchEvents();
            }
            getDataAreaObject().RenderHtmlHeaders();
            getDataAreaObject().RenderHtmlOpenForm();
            getDataAreaObject().RenderHtmlContent();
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

      private short gxajaxcallmode ;
   }

}
