/*
 * WebServerFixture starts the site's WebServer.exe under mono on a free loopback port, waits until
 * signin.aspx answers, and kills the process on Dispose. Browser drives that server with its own
 * cookie jar. It signs in to a new database made by TestDb.Make in site/App_Data, returns redirect
 * targets instead of following them except to marcasdia.aspx, reads and resubmits forms by regex,
 * and decrypts the URLs the site builds with the session's key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using GeneXus.Encryption;
using Xunit;

namespace GenteAG.Tests
{
   /* The site served as the README says: `mono site/bin/WebServer.exe <port>` from the repository root. */
   public class WebServerFixture : IDisposable
   {
      public readonly string Root, Url;
      readonly Process server;

      public WebServerFixture( )
      {
         // The search climbs from the test output folder to the first folder holding
         // site/web.config. That folder is also the server's working directory.
         Root = AppDomain.CurrentDomain.BaseDirectory;
         while ( !File.Exists(Path.Combine(Root, "site", "web.config")) )
            Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
         // Port 0 makes the system pick a free port, and stopping the listener releases the port
         // for the server.
         TcpListener free = new TcpListener(IPAddress.Loopback, 0);
         free.Start();
         int port = ((IPEndPoint)free.LocalEndpoint).Port;
         free.Stop();
         Url = "http://127.0.0.1:" + port + "/";
         server = Process.Start(new ProcessStartInfo("mono", "site/bin/WebServer.exe " + port) { WorkingDirectory = Root, UseShellExecute = false });
         // The loop tries about every 250 ms, up to 121 times (about 30 s). The filter rethrows
         // once i reaches 120 or the server has exited. Any HTTP response, even an error status,
         // ends the wait.
         for ( int i = 0; ; i++ )
            try { Send("signin.aspx", null, new CookieContainer()).Close(); break; }
            catch ( WebException ) when ( i < 120 && !server.HasExited ) { Thread.Sleep(250); }
      }

      public string Setting( string key )
      {
         // Reads the value of the first <add> element with that key and throws if there is none.
         return XDocument.Load(Path.Combine(Root, "site", "web.config")).Descendants("add").First(e => (string)e.Attribute("key") == key).Attribute("value").Value;
      }

      /* GET, or POST of a form when form is not null; redirects are not followed. */
      public HttpWebResponse Send( string page, string form, CookieContainer cookies )
      {
         HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url + page);
         req.AllowAutoRedirect = false;
         req.CookieContainer = cookies;
         if ( form != null )
         {
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            byte[] body = Encoding.UTF8.GetBytes(form);
            using ( Stream s = req.GetRequestStream() ) s.Write(body, 0, body.Length);
         }
         try
         {
            return (HttpWebResponse)req.GetResponse();
         }
         catch ( WebException e ) when ( e.Response != null )
         {
            return (HttpWebResponse)e.Response;
         }
      }

      public void Dispose( )
      {
         // WaitForExit makes sure the process is gone before the fixture is finished.
         if ( !server.HasExited ) server.Kill();
         server.WaitForExit();
      }
   }

   /* A browser on the site: keeps the cookies, follows redirects, posts the page's form with all its fields. */
   public class Browser
   {
      readonly WebServerFixture web;
      readonly CookieContainer cookies = new CookieContainer();
      public int Status;
      public string Page = "";
      public string Db;

      public Browser( WebServerFixture web ) { this.web = web; }

      /// <summary>
      /// Returns the body, or the Location of a redirect. A redirect to marcasdia.aspx is followed
      /// with a GET, dropping the form, so sign-in lands on the day's panel. Status and Page keep
      /// the last response.
      /// </summary>
      public string Open( string page, string form = null )
      {
         using ( HttpWebResponse resp = web.Send(page.TrimStart('/'), form, cookies) )
         using ( StreamReader body = new StreamReader(resp.GetResponseStream()) )
         {
            Status = (int)resp.StatusCode;
            Page = body.ReadToEnd();
            if ( Status == 302 && resp.Headers["Location"].TrimStart('/').StartsWith("marcasdia.aspx") )
               return Open(resp.Headers["Location"]);
            return Status == 302 ? resp.Headers["Location"] : Page;
         }
      }

      /* The signed-in user on a database of the test's: the panel for today. */
      public string SignIn( int funId, params string[] inserts )
      {
         // The database is made where the site keeps its data, and Db keeps its name for the
         // caller.
         Db = TestDb.Make(Path.Combine(web.Root, "site", "App_Data"), inserts);
         return Open("signin.aspx", "FunId=" + funId + "&Database=" + Db);
      }

      /* The parameters of a URL the site built ("page.aspx?query"): the query decrypted with this browser's session
         key, the page name at its start and the checksum at its end checked. */
      public string[] Params( string url )
      {
         // The key is the GX_SESSION_ID cookie decrypted with ServerKey. The decrypted text is the
         // page name, the comma-separated parameters and a 6-character checksum, so
         // "edit.aspx5,A%20B" plus its checksum yields { "5", "A B" }.
         string page = url.Substring(0, url.IndexOf('?')), text;
         page = page.Substring(page.LastIndexOf('/') + 1);
         text = Crypto.UriDecrypt64(url.Substring(url.IndexOf('?') + 1), Crypto.Decrypt64(cookies.GetCookies(new Uri(web.Url))["GX_SESSION_ID"].Value, web.Setting("ServerKey")));
         Assert.StartsWith(page, text);
         Assert.Equal(Crypto.CheckSum(text.Substring(0, text.Length - 6), 6), text.Substring(text.Length - 6));
         return text.Substring(page.Length, text.Length - 6 - page.Length).Split(',').Select(WebUtility.UrlDecode).ToArray();
      }

      public string Field( string name )
      {
         // Only an input whose name attribute comes before its value attribute matches, and only
         // the first match counts. A field that is not found gives "".
         Match m = Regex.Match(Page, "<input [^>]*name=\"" + Regex.Escape(name) + "\" [^>]*value=\"([^\"]*)\"");
         return WebUtility.HtmlDecode(m.Groups[1].Value);
      }

      /* Posts the form with its fields, those named in changes ("name=value") changed. */
      public string Submit( params string[] changes )
      {
         Dictionary<string, string> fields = new Dictionary<string, string>();
         // A later input with the same name overwrites an earlier one.
         foreach ( Match m in Regex.Matches(Page, "<input [^>]*name=\"([^\"]*)\" [^>]*value=\"([^\"]*)\"") )
            fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value);
         foreach ( string c in changes )
            fields[c.Substring(0, c.IndexOf('='))] = c.Substring(c.IndexOf('=') + 1);
         // The first form's action is posted through Open, so the same redirect rules apply.
         string action = WebUtility.HtmlDecode(Regex.Match(Page, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
         return Open(action, string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
      }
   }
}
