// Stand-in for the GeneXus runtime (GxClasses): the base classes of the web objects (GXHttpHandler, the data area
// of a web panel, its master page), written from their callers in src/ (the web panel marcasdia and its master page).
// A page is an ASP.NET handler: the context is made over the HTTP context and webExecute writes the whole page as
// plain HTML; a form posts "_EventName" with the event the page dispatches. Ajax calls are refused.
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler, IRequiresSessionState
   {
      protected IGxContext context;
      protected bool IsMain;
      string queryString;
      string[] pars;
      int parIdx;
      bool ajaxCallMode;
      bool outputEnabled = true;
      bool jsOutputEnabled = true;

      protected msglist GX_msglist { get { return context.GX_msglist; } }

      public bool IsReusable { get { return false; } }

      public void ProcessRequest( HttpContext httpContext )
      {
         if ( context.HttpContext != httpContext )
            context = new GxContext(context.handle, context.DataStores, httpContext);
         webExecute();
      }

      public abstract void webExecute( );

      protected virtual void createObjects( )
      {
      }

      /* Parameters: the comma separated list of the (decrypted) query string, read in order. */
      protected void SetQueryString( string query )
      {
         queryString = query;
         pars = null;
      }

      protected string GetFirstPar( string name )
      {
         parIdx = 0;
         return GetNextPar();
      }

      protected string GetNextPar( )
      {
         if ( pars == null )
            pars = (queryString ?? context.GetRequestQueryString()).Split(',');
         return parIdx < pars.Length ? HttpUtility.UrlDecode(pars[parIdx++]) : "";
      }

      protected string GetPar( string name ) { return GetNextPar(); }

      /* A posted value; of a name posted twice (the hidden _EventName and the pressed button) the last non-empty one.
         Read unvalidated: the page's own state holds markup (SDTs as XML, texts in HTML format). */
      protected string cgiGet( string name )
      {
         string[] values = context.HttpContext.Request.Unvalidated.Form.GetValues(name);
         return values == null ? "" : values.LastOrDefault(v => v != "") ?? "";
      }

      protected object getParm( Object[] parms, int i ) { return parms[i]; }

      protected string formatLink( string url ) { return url; }
      protected string UrlEncode( string value ) { return HttpUtility.UrlEncode(value ?? ""); }
      protected string UriEncrypt64( string value, string key ) { return Crypto.UriEncrypt64(value, key); }
      protected string UriDecrypt64( string value, string key ) { return Crypto.UriDecrypt64(value, key); }
      protected string Encrypt64( string value, string key ) { return Crypto.Encrypt64(value, key); }
      protected string Decrypt64( string value, string key ) { return Crypto.Decrypt64(value, key); }

      /* The page goes there once the events are done (GxWebStd.gx_redirect). */
      protected void CallWebObject( string url ) { context.wjLoc = url; }

      /* Signature of a value the page sends, so that a post can be checked against it. */
      protected string GetSecureSignedToken( string prefix, object value, IGxContext context )
      {
         GxUserType sdt = value as GxUserType;
         string text = sdt != null ? sdt.ToXml(false, true, "", "")
            : value is DateTime ? DateTimeUtil.FormatDateParm((DateTime)value)
            : value is bool ? ((bool)value ? "true" : "false")
            : Convert.ToString(value, CultureInfo.InvariantCulture);
         return WebSecurityHelper.Sign(prefix, text, context);
      }

      /* Values and properties the page changes reach the browser with the page itself (no Ajax answers). */
      protected void AssignAttri( string prefix, bool sendAjax, string name, object value )
      {
      }

      protected void AssignProp( string prefix, bool sendAjax, string control, string property, string value, bool sendAjaxProp )
      {
      }

      protected void AddString( string text ) { context.WriteHtmlText(text); }

      protected void AddStyleSheetFile( string file, string query, bool isGxThemeHidden )
      {
         context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\">");
      }

      protected void AddThemeStyleSheetFile( string folder, string file, string query )
      {
         AddStyleSheetFile("Resources/" + folder + file, query, false);
      }

      /* Changes with every build of the program. */
      protected string GetCacheInvalidationToken( )
      {
         return GetType().Assembly.ManifestModule.ModuleVersionId.ToString("N").Substring(0, 12);
      }

      protected void enableOutput( ) { outputEnabled = true; }
      protected void disableOutput( ) { outputEnabled = false; }
      protected bool isOutputEnabled( ) { return outputEnabled; }
      protected void enableJsOutput( ) { jsOutputEnabled = true; }
      protected void disableJsOutput( ) { jsOutputEnabled = false; }
      protected bool isJsOutputEnabled( ) { return jsOutputEnabled; }

      /* Ajax calls (out of scope): only plain page requests are valid. */
      protected string DecryptAjaxCall( string value ) { return value; }
      protected bool IsValidAjaxCall( bool insideAjaxCall ) { return !insideAjaxCall; }
      protected void setAjaxCallMode( ) { ajaxCallMode = true; }
      protected void setAjaxEventMode( ) { ajaxCallMode = true; }
      protected bool isAjaxCallMode( ) { return ajaxCallMode; }
      protected bool isFullAjaxMode( ) { return false; }

      protected void dyncall( string method )
      {
      }

      protected void ajax_req_read_hidden_sdt( string value, object sdt )
      {
         GxUserType t = sdt as GxUserType;
         if ( t != null )
            t.FromXml(value, null, "", "");
      }

      protected void setEventMetadata( string eventName, string metadata )
      {
      }

      protected void ValidateSpaRequest( )
      {
      }

      /* The client scripts' keys and components: nothing to send without them. */
      protected void SendAjaxEncryptionKey( )
      {
      }

      protected void SendSecurityToken( string prefix )
      {
      }

      protected void SendComponentObjects( )
      {
      }

      /* Links to the pop-ups and windows the events opened (here or on the page that redirected here); a window of a
         given size ("url features") opens with window.open. */
      protected void SendServerCommands( )
      {
         foreach ( string popUp in ((GxContext)context).TakePendingPopUps().Concat(context.httpAjaxContext.PopUps) )
         {
            string url = popUp.Split(' ')[0], page = url.Split('?')[0], features = popUp.Substring(url.Length).Trim();
            string open = features == "" ? "" : " onclick=\"window.open(this.href, '', '" + features + "'); return false;\"";
            context.WriteHtmlTextNl("<p class=\"gx-popup\"><a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\" target=\"_blank\"" + open + ">" + HttpUtility.HtmlEncode(page) + "</a></p>");
         }
      }

      /* The page's hidden values, for its next post. */
      protected void SendState( )
      {
         foreach ( var h in context.httpAjaxContext.Hiddens )
            context.WriteHtmlTextNl("<input type=\"hidden\" id=\"" + HttpUtility.HtmlAttributeEncode(h.Key) + "\" name=\"" + HttpUtility.HtmlAttributeEncode(h.Key) + "\" value=\"" + HttpUtility.HtmlAttributeEncode(h.Value) + "\"/>");
      }

      protected void flushBuffer( ) { context.HttpContext.Response.Output.Flush(); }
   }

   public abstract class GXDataArea : GXHttpHandler
   {
      protected GXMasterPage MasterPageObj;

      public abstract void initialize( );
      public abstract void cleanup( );
      public abstract void initialize_properties( );
      public abstract void InitializeDynEvents( );
      public abstract void setparameters( Object[] obj );
      public abstract string getresponse( string sGXDynURL );

      /* What the master page drives: Start (non-zero in an Ajax call), the events of a post, the page's parts. */
      public abstract short ExecuteStartEvent( );
      public abstract void DispatchEvents( );
      public abstract void RenderHtmlHeaders( );
      public abstract void RenderHtmlOpenForm( );
      public abstract void RenderHtmlContent( );
      public abstract void RenderHtmlCloseForm( );

      public abstract bool HasEnterEvent( );
      public abstract GXWebForm GetForm( );
      public abstract string GetSelfLink( );
      public abstract string GetPgmname( );
      public abstract string GetPgmdesc( );
      public abstract bool SupportAjaxEvent( );
      public abstract string AjaxOnSessionTimeout( );
   }

   public abstract class GXMasterPage : GXHttpHandler
   {
      GXDataArea dataArea;

      public void setDataArea( GXDataArea dataArea, bool isSpa ) { this.dataArea = dataArea; }
      protected GXDataArea getDataAreaObject( ) { return dataArea; }

      public abstract void master_styles( );
   }
}
