// Stand-in for the GeneXus runtime (GxClasses): objects made by class name (the master page of a web panel) and
// the URLs of image paths, written from their callers in src/.
using System;
using System.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class ClassLoader
   {
      /* An instance of the class (full name) from the loaded assemblies, made with those constructor arguments. */
      public static object GetInstance( string assemblyName, string className, Object[] args )
      {
         // The assembly name is ignored in this stub, which takes the first loaded assembly that
         // has the class; GeneXus loads the class from the named assembly.
         Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
         if ( type == null )
            throw new TypeLoadException("Class " + className + " not found");
         return Activator.CreateInstance(type, args);
      }
   }

   public static class GXDbFile
   {
      /* The URL of an image path (the images are plain site files here). */
      public static string PathToUrl( string path ) { return path ?? ""; }
      public static string PathToUrl( string path, IGxContext context ) { return PathToUrl(path); }
   }
}
