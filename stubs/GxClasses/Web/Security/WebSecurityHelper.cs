// Stand-in for the GeneXus runtime (GxClasses): signatures of the values a page sends (GetSecureSignedToken),
// written from its callers in src/ (the web panel marcasdia, through GXHttpHandler).
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Web.Security
{
   public static class WebSecurityHelper
   {
      /* HMAC-SHA256 of the prefix (the grid row) and the value, keyed by the site's key; hexadecimal. */
      public static string Sign( string prefix, string value, IGxContext context )
      {
         using ( HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(Crypto.GetServerKey())) )
            return BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(prefix + "|" + value))).Replace("-", "");
      }
   }
}
