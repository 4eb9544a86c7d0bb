// Stand-in for the GeneXus runtime (GxClasses): the application settings (appSettings of web.config or of the
// program's .config file).
using System.Configuration;

namespace GeneXus.Application
{
   public static class Config
   {
      public static string Get( string key ) { return ConfigurationManager.AppSettings[key] ?? ""; }
   }
}
