// Stand-in for the GeneXus runtime (GxClasses): formatting and parsing with GeneXus pictures under the KB's
// localisation (decimal comma, day/month/year dates, as the generated code's "," / "." arguments say);
// written from its callers in src/.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public class LocalUtil
   {
      public const string DecimalPoint = ",";

      /* Numeric pictures: 9 always a digit, Z a digit or a blank when it is a leading zero, "." the decimal point. */
      public string Format( decimal value, string picture )
      {
         if ( string.IsNullOrEmpty(picture) )
            return value.ToString(CultureInfo.InvariantCulture).Replace(".", DecimalPoint);
         int dot = picture.IndexOf('.');
         string intPic = dot < 0 ? picture : picture.Substring(0, dot);
         int decimals = dot < 0 ? 0 : picture.Length - dot - 1;
         decimal abs = Math.Round(Math.Abs(value), decimals, MidpointRounding.AwayFromZero);
         string digits = Math.Truncate(abs).ToString(CultureInfo.InvariantCulture).PadLeft(intPic.Length, '0');
         char[] res = digits.Substring(digits.Length - intPic.Length).ToCharArray();
         for ( int i = 0; i < res.Length - 1 && res[i] == '0' && intPic[i] == 'Z'; i++ )
            res[i] = ' ';
         if ( res.Length > 0 && res[res.Length - 1] == '0' && intPic[res.Length - 1] == 'Z' && abs == 0 )
            res[res.Length - 1] = ' ';
         string text = new string(res);
         if ( decimals > 0 )
            text += DecimalPoint + (abs - Math.Truncate(abs)).ToString("F" + decimals, CultureInfo.InvariantCulture).Substring(2);
         if ( value < 0 )
         {
            string t = text.TrimStart();
            text = text.Substring(0, Math.Max(0, text.Length - t.Length - 1)) + "-" + t;
         }
         return text;
      }

      /* "99/99/99" is day/month/year; the empty date shows as blanks. */
      public string Format( DateTime value, string picture )
      {
         if ( value == DateTime.MinValue )
            return "  /  /  ";
         return value.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
      }

      /* Text to number with the given decimal and thousands separators; 0 when it is not a number. */
      public decimal CToN( string s, string decimalPoint, string thousands )
      {
         s = StringUtil.Trim(s);
         if ( !string.IsNullOrEmpty(thousands) )
            s = s.Replace(thousands, "");
         return NumberUtil.Val(s, decimalPoint);
      }

      static readonly string[] dateFormats = { "dd/MM/yy", "d/M/yy", "dd/MM/yyyy", "d/M/yyyy" };

      /* Dates are typed and shown as day/month/year (the KB's format, whatever format number the code passes);
         blanks and "  /  /  " are the empty date. */
      static bool TryDate( string s, out DateTime d )
      {
         d = DateTime.MinValue;
         s = StringUtil.Trim(s);
         if ( s.Replace("/", "").Trim() == "" )
            return true;
         return DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
      }

      /* 1 when the text is a date (or empty), else 0. */
      public int VCDate( string s, int dateFormat )
      {
         DateTime d;
         return TryDate(s, out d) ? 1 : 0;
      }

      public DateTime CToD( string s, int dateFormat )
      {
         DateTime d;
         return TryDate(s, out d) ? d : DateTime.MinValue;
      }

      public string DToC( DateTime d, int dateFormat, string separator )
      {
         return Format(d, "99/99/99").Replace("/", separator);
      }

      public DateTime ParseDateParm( string s )
      {
         DateTime d;
         return DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
      }

      /* "@!" is upper case. */
      public string Format( string value, string picture )
      {
         return picture == "@!" ? StringUtil.Upper(value) : value ?? "";
      }
   }
}
