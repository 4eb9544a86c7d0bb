// Stand-in for the GeneXus runtime (GxClasses): general helpers, written from their callers in src/.
using System;

namespace GeneXus.Utils
{
   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }

      public static void WriteLog( string message ) { Console.Error.WriteLine(message); }

      /* A color as 0xRRGGBB (GeneXus colors, see IGxContext.BuildHTMLColor). */
      public static int RGB( int red, int green, int blue ) { return (red << 16) | (green << 8) | blue; }
   }
}
