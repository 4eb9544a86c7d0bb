// Stand-in for the GeneXus runtime (GxClasses): number helpers, written from their callers in src/.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public static class NumberUtil
   {
      public static long Int( long value ) { return value; }
      public static decimal Trunc( decimal value, int decimals )
      {
         decimal f = (decimal)Math.Pow(10, decimals);
         return Math.Truncate(value * f) / f;
      }
      public static decimal Round( decimal value, int decimals ) { return Math.Round(value, decimals, MidpointRounding.AwayFromZero); }
      public static decimal Val( string s, string decimalPoint )
      {
         decimal d;
         s = StringUtil.Trim(s);
         if ( !string.IsNullOrEmpty(decimalPoint) && decimalPoint != "." )
            s = s.Replace(decimalPoint, ".");
         return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
      }
   }
}
