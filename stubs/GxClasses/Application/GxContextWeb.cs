// Stand-in for the GeneXus runtime (GxClasses): the web side of the execution context (request, response, cookies,
// page output, redirection, pop-ups, images), written from its callers in src/ (the web panel marcasdia).
// Pages are written whole as plain HTML: no GeneXus client scripts (only the page's own), no Ajax responses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Web;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      int handle { get; }
      HttpContext HttpContext { get; }
      HttpResponse GX_webresponse { get; }
      HttpAjaxContext httpAjaxContext { get; }
      string wjLoc { get; set; }
      short wjLocDisableFrm { get; set; }
      int nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      string GetRequestMethod( );
      string GetRequestQueryString( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure );
      int GetHttpSecure( );
      void WriteHtmlText( string text );
      void WriteHtmlTextNl( string text );
      void SendWebValue( string text );
      void skipLines( int lines );
      void CloseHtmlHeader( );
      void AddJavascriptSource( string file, string query, bool userDefined, bool isInlined );
      string BuildHTMLColor( int color );
      string GetTheme( );
      string GetImagePath( string id, string language, string theme );
      string GetImageSrcSet( string url );
      string PathToRelativeUrl( string path );
      string convertURL( string url );
      string GetMessage( string id, object[] args );
      bool WillRedirect( );
      void Redirect( string url );
      void PopUp( string url, Object[] returnParms );
      void NewWindow( GXWindow window );
      void SetWrapped( bool wrapped );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      bool ExposeMetadata( );
      bool IsLocalStorageSupported( );
      void PushCurrentUrl( );
      int GetBrowserType( );
      string GetBrowserVersion( );
      string GetBuildNumber( int build );
      string getJSONResponse( );
      void DispatchAjaxCommands( );
      void DoAjaxLoad( int gridId, GXWebRow row );
   }

   public partial class GxContext
   {
      static int lastHandle;
      const string PendingPopUps = "gx_popups";

      /* The context of the current web request (none outside one). */
      public GxContext( )
      {
         handle = Interlocked.Increment(ref lastHandle);
         HttpContext = HttpContext.Current;
      }

      /* A context for the same request (the master page's): same data stores, same HTTP context. */
      public GxContext( int handle, List<GxDataStore> dataStores, HttpContext httpContext )
      {
         this.handle = handle;
         DataStores = dataStores;
         HttpContext = httpContext;
      }

      public int handle { get; private set; }
      public HttpContext HttpContext { get; private set; }
      public HttpResponse GX_webresponse { get { return HttpContext.Response; } }
      public HttpAjaxContext httpAjaxContext { get; } = new HttpAjaxContext();
      public string wjLoc { get; set; } = "";
      public short wjLocDisableFrm { get; set; }
      public int nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }

      public string GetRequestMethod( ) { return HttpContext.Request.HttpMethod; }

      /* What follows "?" in the URL, as sent. */
      public string GetRequestQueryString( )
      {
         string q = HttpContext.Request.Url.Query;
         return q.StartsWith("?") ? q.Substring(1) : q;
      }

      public string GetCookie( string name )
      {
         HttpCookie c = HttpContext.Request.Cookies[name];
         return c == null ? "" : c.Value ?? "";
      }

      /* The empty date makes a cookie for the browser session. */
      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure )
      {
         HttpCookie c = new HttpCookie(name, value) { Secure = secure != 0, HttpOnly = true };
         if ( !string.IsNullOrEmpty(path) )
            c.Path = path;
         if ( !string.IsNullOrEmpty(domain) )
            c.Domain = domain;
         if ( expires != DateTime.MinValue )
            c.Expires = expires;
         HttpContext.Response.Cookies.Set(c);
         HttpContext.Request.Cookies.Set(c);
         return 0;
      }

      public int GetHttpSecure( ) { return HttpContext.Request.IsSecureConnection ? 1 : 0; }

      /* The page is written to the response (buffered by ASP.NET, so a later redirect still replaces it). */
      public void WriteHtmlText( string text ) { Write(text); }
      public void WriteHtmlTextNl( string text ) { Write(text + "\n"); }
      public void SendWebValue( string text ) { Write(HttpUtility.HtmlEncode(text)); }
      public void skipLines( int lines ) { Write(new string('\n', lines)); }

      /* The rows of a grid written since its rows began (GXWebGrid): they reach the page when the page goes on after them. */
      internal StringBuilder GridRows;
      internal bool InGridRow;

      void Write( string text )
      {
         if ( InGridRow )
         {
            GridRows.Append(text);
            return;
         }
         if ( GridRows != null )
            HttpContext.Response.Write(GridRows.ToString());
         GridRows = null;
         HttpContext.Response.Write(text);
      }
      public void CloseHtmlHeader( ) { WriteHtmlTextNl("</head>"); }

      /* A script the site holds (the panel's own); GeneXus's client scripts are not in it: the pages work as plain forms. */
      public void AddJavascriptSource( string file, string query, bool userDefined, bool isInlined )
      {
         if ( System.IO.File.Exists(AppPath(file)) )
            WriteHtmlTextNl("<script src=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\"></script>");
      }

      /* 0xRRGGBB as #RRGGBB; a negative color is none. */
      public string BuildHTMLColor( int color )
      {
         return color < 0 ? "" : "#" + color.ToString("X6", CultureInfo.InvariantCulture);
      }

      public string GetTheme( ) { return theme ?? ""; }

      /* The KB's images by id, under Resources/ of the site. */
      public string GetImagePath( string id, string language, string theme ) { return "Resources/" + id + ".png"; }
      public string GetImageSrcSet( string url ) { return ""; }
      public string PathToRelativeUrl( string path ) { return path; }
      public string convertURL( string url ) { return url; }

      public string GetMessage( string id, object[] args )
      {
         return string.Format(CultureInfo.InvariantCulture, GetMessage(id, ""), args);
      }

      public bool WillRedirect( ) { return !string.IsNullOrEmpty(wjLoc); }

      /* 302 to the URL instead of the page written so far; pop-ups not shown yet go to the next page through the session. */
      public void Redirect( string url )
      {
         if ( httpAjaxContext.PopUps.Count > 0 )
            GetSession().Set(PendingPopUps, string.Join("\n", httpAjaxContext.PopUps));
         HttpContext.Response.ClearContent();
         HttpContext.Response.Redirect(url, false);
      }

      /* The page offers a link to the URL (SendServerCommands writes it); no values come back. */
      public void PopUp( string url, Object[] returnParms ) { httpAjaxContext.PopUps.Add(url); }

      /* A link that opens the window with its size (the URL, a space, then the window.open features). */
      public void NewWindow( GXWindow window )
      {
         httpAjaxContext.PopUps.Add(window.Url + " width=" + window.Width + ",height=" + window.Height);
      }

      /* Pop-ups of a page that redirected here. */
      internal IEnumerable<string> TakePendingPopUps( )
      {
         string urls = GetSession().Get(PendingPopUps);
         if ( urls == "" )
            return new string[0];
         GetSession().Set(PendingPopUps, "");
         return urls.Split('\n');
      }

      /* Component (wrapped) rendering writes to the same response. */
      public void SetWrapped( bool wrapped )
      {
      }

      /* Every request is a full page request here (no Ajax, no single-page navigation). */
      public bool isAjaxRequest( ) { return false; }
      public bool isSpaRequest( ) { return false; }
      public bool ExposeMetadata( ) { return false; }

      /* The browsers keep the navigation history themselves. */
      public bool IsLocalStorageSupported( ) { return true; }
      public void PushCurrentUrl( )
      {
      }

      /// <summary>
      /// This stub always returns 0, whatever the client, while GeneXus reads the browser type from
      /// the request.
      /// </summary>
      public int GetBrowserType( ) { return 0; }
      public string GetBrowserVersion( ) { return ""; }
      public string GetBuildNumber( int build ) { return build.ToString(CultureInfo.InvariantCulture); }

      /* Ajax responses are out of scope: empty. */
      public string getJSONResponse( ) { return ""; }
      public void DispatchAjaxCommands( )
      {
      }
      public void DoAjaxLoad( int gridId, GXWebRow row )
      {
      }
   }
}
