using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenteAG.Tests
{
   /* A database of its own for a test: made from the shipped schema, filled with the test's rows, and a context whose
      session names it as the logged user's base (as the sign-in does), so BeforeConnect opens it. */
   public static class TestDb
   {
      public static IGxContext Create( int funId, params string[] inserts )
      {
         string name = Make(GxContext.AppPath("data"), inserts);
         IGxContext context = new GxContext();
         context.GetSession().Set("global", new SdtsdtGlobal(context) { gxTpr_Funid = funId, gxTpr_Base = name }.ToXml(false, true, "", ""));
         return context;
      }

      /* A new database file in the folder; gives its name. */
      public static string Make( string folder, params string[] inserts )
      {
         // A GUID in the name keeps every test on a file of its own.
         string name = "t" + Guid.NewGuid().ToString("N");
         Directory.CreateDirectory(folder);
         using ( SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(folder, name + ".db") + ";Version=3") )
         {
            db.Open();
            // The first insert is appended directly to the schema text, so the schema must end
            // with a statement terminator. With no inserts, only the schema runs.
            using ( SqliteCommand cmd = new SqliteCommand(File.ReadAllText(GxContext.AppPath("schema.sql")) + string.Join(";\n", inserts), db) )
               cmd.ExecuteNonQuery();
         }
         return name;
      }
   }
}
