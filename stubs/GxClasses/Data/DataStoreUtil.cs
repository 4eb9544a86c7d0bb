// Stand-in for the GeneXus runtime (GxClasses): the data stores of a context, written from their callers in src/.
using GeneXus.Application;

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
      }
   }
}
