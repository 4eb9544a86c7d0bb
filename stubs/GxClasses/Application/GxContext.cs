// Stand-in for the GeneXus runtime (GxClasses): the execution context that procedures and the panel share,
// written from its callers in src/.
using System;
using System.IO;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      int Gx_err { get; set; }
      LocalUtil localUtil { get; }
      FileIO FileIOInstance { get; }
      IGxSession GetSession( );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void CloseConnections( );
      int FileExists( string fileName );
   }

   public class GxContext : IGxContext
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

      public void CloseConnections( )
      {
      }

      /* Relative names are taken from the application folder. */
      public static string AppPath( string fileName )
      {
         return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
      }

      public int FileExists( string fileName ) { return File.Exists(AppPath(fileName)) ? 1 : 0; }
   }
}
