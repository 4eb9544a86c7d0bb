/*
 * Round-trip checks of session helpers: the encrypt/decrypt pair, the global structure under the
 * session key "global", and connection data saved and read back through set/get procedures.
 * GenteIniTests writes a gente.ini file in the application folder and checks the value and return
 * code leegenteini gives for a present key, a missing key and a missing file.
 */
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GenteAG.Tests
{
   public class SessionTests
   {
      /// <summary>
      /// xUnit builds a new instance for each test, so each test gets its own context.
      /// </summary>
      readonly IGxContext context = new GxContext();

      [Fact]
      public void EncryptedTextComesBackDecrypted()
      {
         string enc, plain;
         new pencryp64(context).execute("sa-clave", out enc);
         Assert.NotEqual("sa-clave", enc);
         new pdecryp64(context).execute(enc, out plain);
         Assert.Equal("sa-clave", plain);
      }

      [Fact]
      public void GetSdtglobalReadsTheGlobalKey()
      {
         SdtsdtGlobal global = new SdtsdtGlobal(context) { gxTpr_Funid = 12, gxTpr_Base = "gente", gxTpr_Permisosag = "SN" };
         context.GetSession().Set("global", global.ToXml(false, true, "", ""));
         SdtsdtGlobal read;
         new get_sdtglobal(context).execute(out read);
         Assert.Equal(12, read.gxTpr_Funid);
         Assert.Equal("gente", read.gxTpr_Base);
         Assert.Equal("SN", read.gxTpr_Permisosag);
      }

      [Fact]
      public void ConnectionDataRoundTripsThroughTheSession()
      {
         SdtSDT_Datos_Conexion empty;
         // Before anything is set, the server field reads as "".
         new get_sdt_datos_conexion(context).execute(out empty);
         Assert.Equal("", empty.gxTpr_Servidor);
         SdtSDT_Datos_Conexion data = new SdtSDT_Datos_Conexion(context) { gxTpr_Base = "gente", gxTpr_Servidor = "127.0.0.1", gxTpr_Usuariobd = "u", gxTpr_Contraseniabd = "p" };
         new set_sdt_datos_conexion(context).execute(data);
         SdtSDT_Datos_Conexion read;
         new get_sdt_datos_conexion(context).execute(out read);
         Assert.Equal(new[] { "gente", "127.0.0.1", "u", "p" }, new[] { read.gxTpr_Base, read.gxTpr_Servidor, read.gxTpr_Usuariobd, read.gxTpr_Contraseniabd });
      }
   }

   /// <summary>
   /// Tests in one xUnit collection never run at the same time, which matters because they share
   /// the gente.ini file.
   /// </summary>
   [Collection("gente.ini")]
   public class GenteIniTests
   {
      static readonly string ini = GxContext.AppPath("gente.ini");

      /// <summary>
      /// Return codes as asserted: 0 when the key is found, 2 when the key is absent, 1 when the
      /// file is missing. The lookup ignores case and trims the value.
      /// </summary>
      static short Read( string key, out string value )
      {
         short ret;
         new leegenteini(new GxContext()).execute(key, out value, out ret);
         return ret;
      }

      [Fact]
      public void LeegenteiniFindsTrimsOrMissesTheKey()
      {
         File.WriteAllText(ini, "[gente]\nServidor= 127.0.0.1 \nusuario=abc\n");
         try
         {
            string value;
            Assert.Equal(0, Read("servidor", out value));
            Assert.Equal("127.0.0.1", value);
            Assert.Equal(2, Read("base", out value));
            Assert.Equal("", value);
            File.Delete(ini);
            Assert.Equal(1, Read("servidor", out value));
         }
         finally
         {
            // Deleting a file that is already gone does not throw in .NET, so this cleanup also
            // runs after the delete inside the try.
            File.Delete(ini);
         }
      }
   }
}
