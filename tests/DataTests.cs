/*
 * Tests the database procedures directly, without the web server. Each test builds a context on a
 * test database with TestDb.Create and the given inserts, runs a procedure's execute and checks
 * the values it gives back by reference or out. BeforeConnectTests copy and delete gente.ini in
 * the application folder, so they touch the file system and remove the copy they make.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace GenteAG.Tests
{
   public class BeforeConnectTests
   {
      /// <summary>
      /// The gente.ini that beforeconnectnet reads sits in the application folder; the site's own
      /// copy is under site/.
      /// </summary>
      static readonly string ini = GxContext.AppPath("gente.ini");

      [Fact]
      public void CredentialsComeFromTheSiteGenteIniAndTheBaseFromTheSignedInUser()
      {
         // Overwrites any leftover copy; the finally block deletes it so that no ini remains for
         // the other test.
         File.Copy(GxContext.AppPath("site/gente.ini"), ini, true);
         try
         {
            IGxContext context = TestDb.Create(1);
            GxDataStore ds = new GxDataStore(context, "Default");
            new beforeconnectnet(context).execute(ref ds);
            // User and password come from the ini. The connection data names the signed-in user's
            // database first and the ini's server last.
            Assert.Equal("genteag", ds.Connection.UserId);
            Assert.Equal("genteag", ds.Connection.UserPassword);
            Assert.StartsWith("Database=t", ds.Connection.Data);
            Assert.EndsWith(";Server=127.0.0.1;", ds.Connection.Data);
            // A successful connect adds no message.
            Assert.Empty(context.GX_msglist.Items);
         }
         finally
         {
            File.Delete(ini);
         }
      }

      [Fact]
      public void WithoutGenteIniTheErrorIsShown()
      {
         // File.Delete does not throw for a missing file, so this works whether or not the other
         // test ran first.
         File.Delete(ini);
         IGxContext context = TestDb.Create(1);
         GxDataStore ds = new GxDataStore(context, "Default");
         new beforeconnectnet(context).execute(ref ds);
         // The missing file is reported in the context's message list, not thrown.
         Assert.Contains("Error: No existe el archivo gente.ini o no se puede acceder.", context.GX_msglist.Items);
      }
   }

   public class ParameterTests
   {
      [Fact]
      public void ParametersAreReadOrEmpty()
      {
         IGxContext context = TestDb.Create(1,
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu, ParValorFe) VALUES ('SincroAuto', 'Mar', 0, 'S', 0, '1753-01-01')",
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'MULTJOR', 0, 1)",
            "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2026-11-30')");
         // Every argument of the parameter procedures is passed by reference; the last one
         // receives the value read.
         string tabla = "SincroAuto", param = "Mar", ca = "";
         short idx = 0, nu = 0;
         DateTime fe = DateTime.MinValue;
         new pparlc(context).execute(ref tabla, ref param, ref idx, ref ca);
         Assert.Equal("S", ca);
         param = "Hay"; ca = "";
         new pparlc(context).execute(ref tabla, ref param, ref idx, ref ca);
         // Hay has no row under SincroAuto, so ca stays empty.
         Assert.Equal("", ca);
         tabla = "MARCAS"; param = "MULTJOR";
         new pparln40(context).execute(ref tabla, ref param, ref idx, ref nu);
         Assert.Equal(1, nu);
         param = "FCIERRE";
         new pparlf(context).execute(ref tabla, ref param, ref idx, ref fe);
         Assert.Equal(new DateTime(2026, 11, 30), fe);
      }

      [Fact]
      public void Ppargn40UpdatesOrInsertsTheNumber()
      {
         IGxContext context = TestDb.Create(1, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 3)");
         string tabla = "MARCAS", param = "FunAId";
         short idx = 0, value = 7, read = 0;
         // FunAId already exists with 3, and ppargn40 overwrites it with 7.
         new ppargn40(context).execute(ref tabla, ref param, ref idx, ref value);
         new pparln40(context).execute(ref tabla, ref param, ref idx, ref read);
         Assert.Equal(7, read);
         // MarcasDia/Lineas has no row, so ppargn40 inserts one with 25.
         tabla = "MarcasDia"; param = "Lineas"; value = 25;
         new ppargn40(context).execute(ref tabla, ref param, ref idx, ref value);
         new pparln40(context).execute(ref tabla, ref param, ref idx, ref read);
         Assert.Equal(25, read);
      }
   }

   public class LookupTests
   {
      [Fact]
      public void DescriptionsAreLookedUp()
      {
         IGxContext context = TestDb.Create(1,
            "INSERT INTO Concept (ConId, ConDesc) VALUES (4, 'Horas normales')",
            "INSERT INTO FunAtrib (FunAId, FunADescri) VALUES (2, 'Turno')",
            "INSERT INTO FunAtrCo (FunAId, AtrCCod, AtrCDes) VALUES (2, 'MAN', 'Mañana')",
            "INSERT INTO CalFer1 (CalFerId, CalFerFch, CalFchDesc) VALUES ('A', '2026-12-25', 'Navidad')");
         string desc = "";
         new pgetcondesc(context).execute(4, ref desc);
         Assert.Equal("Horas normales", desc);
         new getfunadescripcion(context).execute(2, out desc);
         Assert.Equal("Turno", desc);
         // Id 0 has no FunAtrib row, so executeUdp returns an empty description.
         Assert.Equal("", new getfunadescripcion(context).executeUdp(0));
         new pgetatrcdes(context).execute(2, "MAN", out desc);
         Assert.Equal("Mañana", desc);
         short holiday;
         // Gives 1 for a date listed under calendar A and 0 for the day before.
         new pesferiado(context).execute("A", new DateTime(2026, 12, 25), out holiday);
         Assert.Equal(1, holiday);
         new pesferiado(context).execute("A", new DateTime(2026, 12, 24), out holiday);
         Assert.Equal(0, holiday);
      }
   }
}
