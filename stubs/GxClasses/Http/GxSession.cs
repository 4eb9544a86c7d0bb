// Stand-in for the GeneXus runtime (GxClasses): the web session (IGxSession) over the ASP.NET session, or in memory
// outside a web request; written from its callers in src/.
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }

   public class GxSession : IGxSession
   {
      readonly Dictionary<string, string> values = new Dictionary<string, string>();
      public string Get( string key ) { string v; return values.TryGetValue(key, out v) ? v : ""; }
      public void Set( string key, string value ) { values[key] = value; }
   }

   public class GxWebSession : IGxSession
   {
      readonly HttpSessionState session;
      GxWebSession( HttpSessionState session ) { this.session = session; }

      public static IGxSession Current( )
      {
         HttpContext http = HttpContext.Current;
         return http != null && http.Session != null ? new GxWebSession(http.Session) : null;
      }

      public string Get( string key ) { return session[key] as string ?? ""; }
      public void Set( string key, string value ) { session[key] = value; }
   }
}
