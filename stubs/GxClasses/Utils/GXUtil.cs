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
   }
}
