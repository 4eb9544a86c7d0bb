// Stand-in for IIS / xsp4 (Debian's xsp4 dies on Mono 6.8): listens on 127.0.0.1:<port> with HttpListener and hands
// each request to ASP.NET (System.Web) through ApplicationHost and a SimpleWorkerRequest. The site is the parent of
// the folder this program runs from (site/bin -> site/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace GenteAG.WebServer
{
   public static class Program
   {
      static readonly object hostLock = new object();
      static AspNetHost host;
      static string site;

      public static void Main( string[] args )
      {
         int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
         site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
         HttpListener listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Start();
         Console.WriteLine("Serving " + site + " on http://127.0.0.1:" + port + "/");
         while ( true )
         {
            HttpListenerContext ctx = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Serve(ctx, port));
         }
      }

      /* The ASP.NET application domain; made again when ASP.NET has unloaded it (e.g. web.config changed). */
      static AspNetHost Host( bool renew )
      {
         lock ( hostLock )
         {
            if ( host == null || renew )
               host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", site);
            return host;
         }
      }

      static void Serve( HttpListenerContext ctx, int port )
      {
         HttpListenerRequest req = ctx.Request;
         HttpListenerResponse resp = ctx.Response;
         try
         {
            MemoryStream body = new MemoryStream();
            req.InputStream.CopyTo(body);
            string[] url = req.RawUrl.Split(new[] { '?' }, 2);
            List<string[]> headers = new List<string[]>();
            foreach ( string name in req.Headers.AllKeys )
               headers.Add(new[] { name, req.Headers[name] });
            Request r = new Request { Verb = req.HttpMethod, Page = Uri.UnescapeDataString(url[0]).TrimStart('/'),
               Query = url.Length > 1 ? url[1] : "", Headers = headers.ToArray(), Body = body.ToArray(), Port = port };
            Response answer;
            try { answer = Host(false).Process(r); }
            catch ( AppDomainUnloadedException ) { answer = Host(true).Process(r); }
            resp.StatusCode = answer.Status;
            resp.StatusDescription = answer.StatusText;
            foreach ( string[] h in answer.Headers )
            {
               string n = h[0].ToLowerInvariant();
               if ( n == "content-type" ) resp.ContentType = h[1];
               else if ( n != "content-length" && n != "transfer-encoding" && n != "connection" && n != "keep-alive" )
                  resp.Headers.Add(h[0], h[1]);
            }
            resp.ContentLength64 = answer.Body.Length;
            resp.OutputStream.Write(answer.Body, 0, answer.Body.Length);
         }
         catch ( Exception e )
         {
            Console.Error.WriteLine(req.HttpMethod + " " + req.RawUrl + ": " + e);
            try { resp.StatusCode = 500; } catch ( Exception ) { }
         }
         finally
         {
            try { resp.Close(); } catch ( Exception ) { }
         }
      }
   }
}
