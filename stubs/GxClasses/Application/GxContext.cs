// Stand-in for the GeneXus runtime (GxClasses): the execution context that procedures and the panel share,
// written from its callers in src/.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      int Gx_err { get; set; }
      LocalUtil localUtil { get; }
      FileIO FileIOInstance { get; }
      IGxSession GetSession( );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void CloseConnections( );
      int FileExists( string fileName );
      msglist GX_msglist { get; set; }
      List<GxDataStore> DataStores { get; }
      IGxDataStore GetDataStore( string id );
      void CommitDataStores( string callerName, IDataStoreProvider provider );
      string GetMessage( string id, string language );
   }

   public partial class GxContext : IGxContext
   {
      string theme;
      IGxSession session;
      readonly FileIO fileIO = new FileIO();
      readonly LocalUtil util = new LocalUtil();

      public int Gx_err { get; set; }
      public LocalUtil localUtil { get { return util; } }
      public FileIO FileIOInstance { get { return fileIO; } }

      /* The ASP.NET session inside a web request, an in-memory one outside it. */
      public IGxSession GetSession( )
      {
         if ( session == null )
            session = GxWebSession.Current() ?? new GxSession();
         return session;
      }

      public void SetDefaultTheme( string theme ) { this.theme = theme; }

      /* A submitted copy runs with the caller's session. */
      public void SetSubmitInitialConfig( IGxContext context ) { session = context.GetSession(); }

      public msglist GX_msglist { get; set; } = new msglist();

      public List<GxDataStore> DataStores { get; private set; } = new List<GxDataStore>();

      /* The context's store of that name, made on first use. */
      public IGxDataStore GetDataStore( string id )
      {
         GxDataStore ds = DataStores.Find(d => string.Equals(d.Id, id, StringComparison.OrdinalIgnoreCase));
         if ( ds == null )
         {
            ds = new GxDataStore(this, id);
            DataStores.Add(ds);
         }
         return ds;
      }

      public void CommitDataStores( string callerName, IDataStoreProvider provider )
      {
         foreach ( GxDataStore ds in DataStores )
            ds.Commit();
      }

      /* What is not committed is rolled back. */
      public void CloseConnections( )
      {
         foreach ( GxDataStore ds in DataStores )
            ds.Close();
      }

      static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         { "GXM_noupdate", "No se pudo actualizar el registro" },
         { "GXM_badnum", "Número inválido" },
         { "GXM_faildate", "Fecha inválida en el campo {0}" },
      };

      public string GetMessage( string id, string language )
      {
         string m;
         return messages.TryGetValue(id, out m) ? m : id;
      }

      /* Relative names are taken from the application folder. */
      public static string AppPath( string fileName )
      {
         return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
      }

      public int FileExists( string fileName ) { return File.Exists(AppPath(fileName)) ? 1 : 0; }
   }
}
