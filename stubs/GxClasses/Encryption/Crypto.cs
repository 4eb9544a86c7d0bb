// Stand-in for the GeneXus runtime (GxClasses): Encrypt64/Decrypt64 with a 32-hex-digit key (AES-128, random IV
// in front of the cipher text, Base64), written from its callers in src/.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /* The site's key, from the settings (ServerKey, 32 hex digits). */
      public static string GetServerKey( ) { return GeneXus.Application.Config.Get("ServerKey"); }

      /* A new random key, for one browser session. */
      public static string GetEncryptionKey( )
      {
         byte[] k = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
            rng.GetBytes(k);
         return BitConverter.ToString(k).Replace("-", "");
      }

      /* The first len hex digits of the text's SHA-256. */
      public static string CheckSum( string text, int len )
      {
         using ( SHA256 sha = SHA256.Create() )
            return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "").Substring(0, len);
      }

      /* Encrypt64 in URL-safe Base64 (no padding), for query strings. */
      public static string UriEncrypt64( string value, string key )
      {
         return Encrypt64(value, key).TrimEnd('=').Replace('+', '-').Replace('/', '_');
      }

      public static string UriDecrypt64( string value, string key )
      {
         string b = (value ?? "").Replace('-', '+').Replace('_', '/');
         return Decrypt64(b.PadRight(b.Length + (4 - b.Length % 4) % 4, '='), key);
      }

      static byte[] KeyBytes( string key )
      {
         byte[] k = new byte[16];
         for ( int i = 0; i < 16; i++ )
            k[i] = Convert.ToByte(key.Substring(2 * i, 2), 16);
         return k;
      }

      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Aes.Create() )
         {
            aes.Key = KeyBytes(key);
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
            using ( MemoryStream ms = new MemoryStream() )
            {
               ms.Write(aes.IV, 0, aes.IV.Length);
               using ( CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write) )
                  cs.Write(plain, 0, plain.Length);
               return Convert.ToBase64String(ms.ToArray());
            }
         }
      }

      /* Gives "" when the text was not encrypted with that key. */
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String(value ?? "");
            using ( Aes aes = Aes.Create() )
            {
               aes.Key = KeyBytes(key);
               byte[] iv = new byte[16];
               Array.Copy(data, iv, 16);
               aes.IV = iv;
               using ( ICryptoTransform d = aes.CreateDecryptor() )
                  return Encoding.UTF8.GetString(d.TransformFinalBlock(data, 16, data.Length - 16));
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}
