// Stand-in for the GeneXus runtime (GxClasses): string helpers, written from their callers in src/.
// GeneXus positions are 1-based.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string Trim( string s ) { return s == null ? "" : s.Trim(' '); }
      public static string RTrim( string s ) { return s == null ? "" : s.TrimEnd(' '); }
      public static string LTrim( string s ) { return s == null ? "" : s.TrimStart(' '); }
      public static string Lower( string s ) { return s == null ? "" : s.ToLowerInvariant(); }
      public static string Upper( string s ) { return s == null ? "" : s.ToUpperInvariant(); }
      public static int Len( string s ) { return s == null ? 0 : s.Length; }

      public static string Substring( string s, int start, int length )
      {
         if ( s == null || start < 1 || start > s.Length || length <= 0 )
            return "";
         return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
      }

      public static string Left( string s, int n ) { return Substring(s, 1, n); }
      public static string Right( string s, int n ) { s = s ?? ""; return n >= s.Length ? s : (n <= 0 ? "" : s.Substring(s.Length - n)); }

      public static int StringSearch( string s, string what, int from )
      {
         if ( string.IsNullOrEmpty(s) || string.IsNullOrEmpty(what) || from < 1 || from > s.Length )
            return 0;
         return s.IndexOf(what, from - 1, StringComparison.Ordinal) + 1;
      }

      public static string StringReplace( string s, string from, string to )
      {
         return string.IsNullOrEmpty(from) ? s ?? "" : (s ?? "").Replace(from, to ?? "");
      }

      /* Compares ignoring trailing blanks, as GeneXus character attributes are blank padded. */
      public static int StrCmp( string a, string b )
      {
         return Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b)));
      }

      public static string PadL( string s, int len, string fill )
      {
         s = s ?? "";
         return s.Length >= len ? s : s.PadLeft(len, string.IsNullOrEmpty(fill) ? ' ' : fill[0]);
      }

      public static bool StrToBool( string s ) { s = Trim(s).ToLowerInvariant(); return s == "true" || s == "1"; }

      /* Number to text of the given length and decimals, right aligned (GeneXus Str). */
      public static string Str( decimal value, int length, int decimals )
      {
         string t = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return t.Length > length ? new string('*', length) : t.PadLeft(length);
      }

      public static string LTrimStr( decimal value, int length, int decimals ) { return LTrim(Str(value, length, decimals)); }
      public static string LTrimStr( long value, int length, int decimals ) { return LTrimStr((decimal)value, length, decimals); }
      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousands )
      {
         return Str(value, length, decimals).Replace(".", decimalPoint);
      }
   }
}
