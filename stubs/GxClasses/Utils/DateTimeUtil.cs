// Stand-in for the GeneXus runtime (GxClasses): date helpers, written from their callers in src/.
// The empty date is DateTime.MinValue.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public static class DateTimeUtil
   {
      public static DateTime ResetTime( DateTime d ) { return d.Date; }

      public static DateTime Today( GeneXus.Application.IGxContext context ) { return DateTime.Today; }

      /* Day of the week, 1 = Sunday; 0 for the empty date. */
      public static int Dow( DateTime d ) { return d == DateTime.MinValue ? 0 : (int)d.DayOfWeek + 1; }

      static readonly string[] diasSpa = { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" };

      /* Name of the day of the week in the language ("spa"; other languages in English); "" for the empty date. */
      public static string CDow( DateTime d, string language )
      {
         if ( d == DateTime.MinValue )
            return "";
         return language == "spa" ? diasSpa[(int)d.DayOfWeek] : d.DayOfWeek.ToString();
      }

      /* A date as a URL parameter: yyyyMMdd, "" for the empty date (LocalUtil.ParseDateParm reads it back). */
      public static string FormatDateParm( DateTime d )
      {
         return d == DateTime.MinValue ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
      }
   }
}
