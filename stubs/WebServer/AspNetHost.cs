// Stand-in for IIS / xsp4: the part that lives in the ASP.NET application domain. A SimpleWorkerRequest that gives
// ASP.NET the verb, body, content type, cookies and the other request headers, and keeps status, headers and body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace GenteAG.WebServer
{
   /// <summary>
   /// Carries each request into the ASP.NET domain as serializable values and hands the response
   /// back whole: the body is buffered in memory and returned only after ASP.NET finishes, unlike
   /// IIS, which can send flushed output to the client at once.
   /// </summary>
   [Serializable]
   public class Request
   {
      public string Verb, Page, Query;
      public string[][] Headers;
      public byte[] Body;
      public int Port;
   }

   [Serializable]
   public class Response
   {
      public int Status = 200;
      public string StatusText = "OK";
      public List<string[]> Headers = new List<string[]>();
      public byte[] Body;
   }

   public class AspNetHost : MarshalByRefObject
   {
      public override object InitializeLifetimeService( ) { return null; }   // lives as long as the server

      public Response Process( Request request )
      {
         Response response = new Response();
         MemoryStream body = new MemoryStream();
         HttpRuntime.ProcessRequest(new WorkerRequest(request, response, body));
         response.Body = body.ToArray();
         return response;
      }
   }

   class WorkerRequest : SimpleWorkerRequest
   {
      readonly Request req;
      readonly Response resp;
      readonly Stream body;
      readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

      public WorkerRequest( Request req, Response resp, Stream body ) : base(req.Page, req.Query, TextWriter.Null)
      {
         this.req = req; this.resp = resp; this.body = body;
         foreach ( string[] h in req.Headers )
            headers[h[0]] = h[1];
      }

      public override string GetHttpVerbName( ) { return req.Verb; }
      public override string GetServerName( ) { return "127.0.0.1"; }
      public override int GetLocalPort( ) { return req.Port; }
      public override string GetKnownRequestHeader( int index ) { return GetUnknownRequestHeader(GetKnownRequestHeaderName(index)); }
      public override string GetUnknownRequestHeader( string name ) { string v; return headers.TryGetValue(name, out v) ? v : null; }
      public override string[][] GetUnknownRequestHeaders( )
      {
         List<string[]> list = new List<string[]>();
         foreach ( KeyValuePair<string, string> h in headers )
            if ( GetKnownRequestHeaderIndex(h.Key) < 0 )
               list.Add(new[] { h.Key, h.Value });
         return list.ToArray();
      }
      public override byte[] GetPreloadedEntityBody( ) { return req.Body; }
      public override bool IsEntireEntityBodyIsPreloaded( ) { return true; }
      public override int GetTotalEntityBodyLength( ) { return req.Body.Length; }
      public override int ReadEntityBody( byte[] buffer, int size ) { return 0; }

      public override void SendStatus( int statusCode, string statusDescription ) { resp.Status = statusCode; resp.StatusText = statusDescription; }
      public override void SendKnownResponseHeader( int index, string value ) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
      public override void SendUnknownResponseHeader( string name, string value ) { resp.Headers.Add(new[] { name, value }); }
      public override void SendResponseFromMemory( byte[] data, int length ) { body.Write(data, 0, length); }
      public override void SendResponseFromFile( string filename, long offset, long length )
      {
         using ( FileStream f = File.OpenRead(filename) )
         {
            f.Seek(offset, SeekOrigin.Begin);
            byte[] b = new byte[length < 0 ? f.Length - offset : length];
            body.Write(b, 0, f.Read(b, 0, b.Length));
         }
      }
      /// <summary>
      /// Flushes do nothing here, so the output stays in the buffer until Process returns.
      /// </summary>
      public override void FlushResponse( bool finalFlush ) { }
   }
}
