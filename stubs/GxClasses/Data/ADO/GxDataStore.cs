// Stand-in for the GeneXus runtime (GxClasses): a data store and its connection. SQL Server is replaced by a SQLite
// file: before the Default store opens, the BeforeConnect procedure named in the settings fills Connection, and the
// "Database=" part of Connection.Data names the file in the data folder; a missing file is made from the schema file.
using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      GeneXus.Data.ADO.GxSmartCacheProvider SmartCacheProvider { get; }
   }
}

namespace GeneXus.Data.ADO
{
   public class GxConnection
   {
      public string UserId { get; set; }
      public string UserPassword { get; set; }
      public string Data { get; set; }
      public int ShowPrompt { get; set; }
   }

   /* No query cache here: nothing to invalidate when a table is updated. */
   public class GxSmartCacheProvider
   {
      public void SetUpdated( string table )
      {
      }
   }

   public class GxDataStore : IGxDataStore
   {
      readonly IGxContext context;
      SqliteConnection db;
      SqliteTransaction transaction;

      public GxDataStore( IGxContext context, string id )
      {
         this.context = context;
         Id = id;
         Connection = new GxConnection { UserId = "", UserPassword = "", Data = "" };
         SmartCacheProvider = new GxSmartCacheProvider();
      }

      public string Id { get; private set; }
      public GxConnection Connection { get; private set; }
      public GxSmartCacheProvider SmartCacheProvider { get; private set; }

      internal SqliteConnection Db
      {
         get
         {
            if ( db == null )
               Open();
            return db;
         }
      }

      internal SqliteTransaction Transaction { get { return transaction; } }

      void Open( )
      {
         string proc = Config.Get("Connection-" + Id + "-BeforeConnect");
         if ( !string.IsNullOrEmpty(proc) )
            BeforeConnect(proc);
         string database = Connection.Data.Split(';').Select(p => p.Split(new[] { '=' }, 2))
            .Where(p => p.Length == 2 && p[0].Trim().Equals("Database", StringComparison.OrdinalIgnoreCase))
            .Select(p => p[1].Trim()).FirstOrDefault() ?? "";
         string folder = GxContext.AppPath(Config.Get("DataFolder"));
         Directory.CreateDirectory(folder);
         string file = Path.Combine(folder, database + ".db");
         bool create = !File.Exists(file);
         db = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
         db.Open();
         if ( create )
            using ( SqliteCommand cmd = new SqliteCommand(File.ReadAllText(GxContext.AppPath(Config.Get("SchemaFile"))), db) )
               cmd.ExecuteNonQuery();
      }

      /* Calls the program's procedure (GeneXus.Programs.<name>) with this data store, as GeneXus does. */
      void BeforeConnect( string name )
      {
         Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("GeneXus.Programs." + name)).FirstOrDefault(t => t != null);
         object proc = Activator.CreateInstance(type, context);
         object[] args = { this };
         type.GetMethod("execute").Invoke(proc, args);
      }

      internal void BeginWrite( )
      {
         if ( transaction == null )
            transaction = Db.BeginTransaction();
      }

      public void Commit( )
      {
         if ( transaction != null )
            transaction.Commit();
         transaction = null;
      }

      public void Close( )
      {
         if ( transaction != null )
            transaction.Rollback();
         transaction = null;
         if ( db != null )
            db.Dispose();
         db = null;
      }
   }
}
