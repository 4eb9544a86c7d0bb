// Stand-in for the sign-in of the larger system (not part of this program), served as signin.aspx; the web server
// it runs in stands in for IIS / xsp4. It stores the session key "global" (an SdtsdtGlobal with the employee number
// and the database), sets the GX_SESSION_ID cookie (the session's key, encrypted with the server key) and redirects
// to marcasdia.aspx with the parameters ("INS", today) encrypted as the panel builds its own self link.
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GenteAG.WebServer
{
   public class SignIn : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable { get { return true; } }

      public void ProcessRequest( HttpContext context )
      {
         HttpRequest request = context.Request;
         int funId;
         if ( request.HttpMethod == "POST" && int.TryParse(request.Form["FunId"], out funId) )
         {
            string database = (request.Form["Database"] ?? "").Trim();
            context.Session["global"] = new SdtsdtGlobal { gxTpr_Funid = funId, gxTpr_Base = database }.ToXml(false, true, "", "");
            string key = Crypto.GetEncryptionKey();
            context.Response.Cookies.Add(new HttpCookie("GX_SESSION_ID", Crypto.Encrypt64(key, Crypto.GetServerKey())) { Path = "/", HttpOnly = true });
            string q = "marcasdia.aspx" + HttpUtility.UrlEncode("INS") + "," + HttpUtility.UrlEncode(DateTimeUtil.FormatDateParm(DateTime.Today));
            context.Response.Redirect("marcasdia.aspx?" + Crypto.UriEncrypt64(q + Crypto.CheckSum(q, 6), key), false);
            return;
         }
         string current = context.Session["global"] as string;
         context.Response.ContentType = "text/html; charset=utf-8";
         context.Response.Write("<!DOCTYPE html><html><head><title>Ingreso</title></head><body><h1>Ingreso</h1>"
            + (current != null ? "<p>Sesión actual: <code>" + HttpUtility.HtmlEncode(current) + "</code></p>" : "")
            + "<form method=\"post\" action=\"signin.aspx\">"
            + "<p><label>Funcionario (FunId) <input name=\"FunId\" type=\"number\" required></label></p>"
            + "<p><label>Base <input name=\"Database\" value=\"" + HttpUtility.HtmlAttributeEncode(Config.Get("Database")) + "\"></label></p>"
            + "<p><input type=\"submit\" value=\"Ingresar\"></p></form></body></html>");
      }
   }
}
