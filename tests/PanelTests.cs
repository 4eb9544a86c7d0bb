using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Hosting;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace GenteAG.Tests
{
   /* The panel served by ASP.NET in-process: a site folder with the program's assemblies, the site's web.config and
      gente.ini, and a database; a sign-in handler of the test plays the larger program's sign-in. */
   public class PanelTests
   {
      static readonly string[] data = {
         "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 2)",
         "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2026-11-30')",
         "INSERT INTO FunAtrib (FunAId, FunADescri) VALUES (2, 'Grupo de marcas')",
         "INSERT INTO Funciona (FunId, FunApeNom, FunOrdPMov, FunSModMar) VALUES (1, 'SUPERVISORA, ANA', NULL, 1), (10, 'PÉREZ, JUAN', 1, 0), (11, 'GÓMEZ, MARÍA', 2, 0), (12, 'ROSSI, LUIS', 3, 0)",
         "INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 2, 'MAN')",
         "INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 2, 'MAN'), (11, 0, 2, 'MAN'), (12, 0, 2, 'MAN')",
         "INSERT INTO FunFicha (FunId, FunAL, FunFecBaja, TraId) VALUES (10, 1, NULL, 3), (11, 1, '1753-01-01', 3), (12, 1, '2026-06-30', 3)",
         "INSERT INTO Marcas (MarFecha, FunId, MarNroJorn, MarHIng1, MarHSal1, MarHIng1Im, MarHSal1Im, MMarcas) VALUES ('2026-12-10', 10, 1, 8, 17, 8, 17, '08:00 17:00'), ('2026-12-10', 11, 1, 9.3, 18.15, 9, 18.15, '09:00 18:15'), ('2026-12-10', 12, 1, 7, 15, 7, 15, '07:00 15:00')" };

      static PanelHost Site( )
      {
         string bin = AppDomain.CurrentDomain.BaseDirectory, site = Path.Combine(bin, "panelsite");
         Directory.CreateDirectory(Path.Combine(site, "bin"));
         Directory.CreateDirectory(Path.Combine(site, "App_Data"));
         foreach ( string f in new[] { "GeneXus.Programs.dll", "GxClasses.dll", "GenteAG.Tests.dll", "schema.sql" } )
            File.Copy(Path.Combine(bin, f), Path.Combine(site, "bin", f), true);
         File.Copy(Path.Combine(bin, "site/gente.ini"), Path.Combine(site, "gente.ini"), true);
         File.WriteAllText(Path.Combine(site, "web.config"), File.ReadAllText(Path.Combine(bin, "site/web.config"))
            .Replace("</httpHandlers>", "<add verb=\"GET\" path=\"signin.aspx\" type=\"GenteAG.Tests.TestSignin, GenteAG.Tests\" /></httpHandlers>"));
         string db = Path.Combine(site, "App_Data", "gente.db");
         File.Delete(db);
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + db + ";Version=3") )
         {
            c.Open();
            using ( SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(bin, "schema.sql")) + string.Join(";\n", data), c) )
               cmd.ExecuteNonQuery();
         }
         return (PanelHost)ApplicationHost.CreateApplicationHost(typeof(PanelHost), "/", site);
      }

      [Fact]
      public void TheSupervisorSeesTheDaysMarksOfHerCurrentEmployees()
      {
         PanelHost host = Site();
         string signin = host.Get("signin.aspx", "fun=1&fecha=20261210");
         Assert.StartsWith("302 /marcasdia.aspx?", signin);
         string page = host.Get("marcasdia.aspx", signin.Substring(signin.IndexOf('?') + 1));
         Assert.StartsWith("200 <!DOCTYPE html>", page);
         Assert.Contains("id=\"vFECHA\" name=\"vFECHA\" value=\"10/12/26\"", page);
         Assert.Contains(">Jueves</span>", page);
         Assert.Contains(">P&#201;REZ, JUAN</span>", page);
         Assert.Contains(">G&#211;MEZ, MAR&#205;A</span>", page);
         Assert.DoesNotContain("ROSSI", page);
         Assert.Contains("background-color:#DABEA2;\"> 9,30</span>", page);
         Assert.Contains("<button type=\"submit\" name=\"_EventName\" value=\"E&#39;PEGAR&#39;.0002\"", page);
         Assert.Contains("</table></div></fieldset>", page);
         host.Forget("GX_SESSION_ID");
         Assert.StartsWith("403 ", host.Get("marcasdia.aspx", signin.Substring(signin.IndexOf('?') + 1)));
      }
   }

   /* The larger program's sign-in: the user and base in the session, the browser's key, the panel for a day. */
   public class TestSignin : IHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      public bool IsReusable { get { return false; } }

      public void ProcessRequest( HttpContext http )
      {
         http.Session["global"] = new SdtsdtGlobal(new GxContext()) { gxTpr_Funid = int.Parse(http.Request.QueryString["fun"]), gxTpr_Base = "gente" }.ToXml(false, true, "", "");
         string key = Crypto.GetEncryptionKey();
         http.Response.Cookies.Add(new HttpCookie("GX_SESSION_ID", Crypto.Encrypt64(key, Crypto.GetServerKey())));
         string parms = "marcasdia.aspx" + "UPD," + http.Request.QueryString["fecha"];
         http.Response.Redirect("marcasdia.aspx?" + Crypto.UriEncrypt64(parms + Crypto.CheckSum(parms, 6), key), false);
      }
   }

   /* Runs requests in the site's ASP.NET domain, keeping the cookies; answers "<status> <body or Location>". */
   public class PanelHost : MarshalByRefObject
   {
      readonly Dictionary<string, string> Cookies = new Dictionary<string, string>();

      public void Forget( string cookie ) { Cookies.Remove(cookie); }

      public string Get( string page, string query )
      {
         StringWriter body = new StringWriter();
         Request r = new Request(page, query, body, string.Join("; ", new List<string>(Cookies.Keys).ConvertAll(k => k + "=" + Cookies[k])));
         HttpRuntime.ProcessRequest(r);
         foreach ( string c in r.SetCookies )
            Cookies[c.Split('=')[0]] = c.Substring(c.IndexOf('=') + 1).Split(';')[0];
         return r.Status + " " + (r.Status == 302 ? r.Location : body.ToString());
      }

      class Request : SimpleWorkerRequest
      {
         readonly string cookies;
         public int Status = 200;
         public string Location = "";
         public List<string> SetCookies = new List<string>();

         public Request( string page, string query, TextWriter output, string cookies ) : base(page, query, output) { this.cookies = cookies; }

         public override string GetKnownRequestHeader( int index ) { return index == HeaderCookie ? cookies : base.GetKnownRequestHeader(index); }
         public override void SendStatus( int statusCode, string statusDescription ) { Status = statusCode; }
         public override void SendKnownResponseHeader( int index, string value )
         {
            if ( index == HeaderLocation )
               Location = value;
            if ( index == HeaderSetCookie )
               SetCookies.Add(value);
         }
         public override void SendUnknownResponseHeader( string name, string value )
         {
            if ( name == "Set-Cookie" )
               SetCookies.Add(value);
         }
      }
   }
}
