using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
         Root = AppDomain.CurrentDomain.BaseDirectory;
         while ( !File.Exists(Path.Combine(Root, "site", "web.config")) )
            Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
         TcpListener free = new TcpListener(IPAddress.Loopback, 0);
         free.Start();
         int port = ((IPEndPoint)free.LocalEndpoint).Port;
         free.Stop();
         Url = "http://127.0.0.1:" + port + "/";
         server = Process.Start(new ProcessStartInfo("mono", "site/bin/WebServer.exe " + port) { WorkingDirectory = Root, UseShellExecute = false });
         for ( int i = 0; ; i++ )
            try { Send("signin.aspx", null, new CookieContainer()).Close(); break; }
            catch ( WebException ) when ( i < 120 && !server.HasExited ) { Thread.Sleep(250); }
      }

      public string Setting( string key )
      {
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
         return (HttpWebResponse)req.GetResponse();
      }

      public void Dispose( )
      {
         if ( !server.HasExited ) server.Kill();
         server.WaitForExit();
      }
   }

   public class WebTests : IClassFixture<WebServerFixture>
   {
      readonly WebServerFixture web;
      public WebTests( WebServerFixture web ) { this.web = web; }

      [Fact]
      public void SignInKeepsTheSessionSetsTheKeyCookieAndRedirectsToThePanel()
      {
         CookieContainer cookies = new CookieContainer();
         string location, key;
         using ( HttpWebResponse resp = web.Send("signin.aspx", "FunId=12&Database=gente", cookies) )
         {
            Assert.Equal(302, (int)resp.StatusCode);
            location = resp.Headers["Location"];
            key = Crypto.Decrypt64(resp.Cookies["GX_SESSION_ID"].Value, web.Setting("ServerKey"));
         }
         Assert.Equal(32, key.Length);
         Uri panel = new Uri(new Uri(web.Url), location);
         Assert.Equal("/marcasdia.aspx", panel.AbsolutePath);
         string q = "marcasdia.aspxINS," + DateTime.Today.ToString("yyyyMMdd");
         Assert.Equal(q + Crypto.CheckSum(q, 6), Crypto.UriDecrypt64(panel.Query.Substring(1), key));
         using ( HttpWebResponse resp = web.Send("signin.aspx", null, cookies) )
         using ( StreamReader page = new StreamReader(resp.GetResponseStream()) )
            Assert.Contains("&lt;FunId&gt;12&lt;/FunId&gt;&lt;Base&gt;gente&lt;/Base&gt;", page.ReadToEnd());
      }
   }
}
