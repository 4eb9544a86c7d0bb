// Stand-in for the GeneXus runtime (GxClasses): date helpers, written from their callers in src/.
// The empty date is DateTime.MinValue.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public static class DateTimeUtil
   {
      public static DateTime ResetTime( DateTime d ) { return d.Date; }

      /* A date as a URL parameter: yyyyMMdd, "" for the empty date (LocalUtil.ParseDateParm reads it back). */
      public static string FormatDateParm( DateTime d )
      {
         return d == DateTime.MinValue ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
      }
   }
}
