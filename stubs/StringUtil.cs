// Stand-in for the GeneXus .NET runtime (GeneXus.Utils): strings, numbers, dates and the message list, written from their callers.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string LTrim( string s ) { return s.TrimStart(' '); }
      public static string RTrim( string s ) { return s == null ? "" : s.TrimEnd(' '); }
      public static int Len( string s ) { return s.Length; }
      public static string Left( string s, int n ) { return s.Substring(0, Math.Min(n, s.Length)); }
      public static string Right( string s, int n ) { return s.Substring(Math.Max(0, s.Length - n)); }
      public static string PadL( string s, int n, string fill ) { return s.PadLeft(n, fill[0]); }
      public static int StrCmp( string a, string b ) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }
      public static string Str( decimal value, int length, int decimals ) { return NToC(value, length, decimals, ".", ""); }
      public static string LTrimStr( decimal value, int length, int decimals ) { return LTrim(Str(value, length, decimals)); }

      public static string NToC( decimal value, int length, int decimals, string decimalSep, string thousandSep )
      {
         string s = Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return s.Replace(".", decimalSep).PadLeft(length);
      }
   }

   // Dates shown as dd/mm/yy and dd/mm/yy hh:mm, kept in hidden fields with a four-digit year and seconds.
   public class LocalUtil
   {
      static readonly string[] formats = { "dd/MM/yy", "dd/MM/yyyy", "dd/MM/yy HH:mm", "dd/MM/yy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss" };

      /// <summary>
      /// The picture is ignored, so every date comes out as dd/mm/yy, whereas the GeneXus runtime
      /// formats by the picture passed in.
      /// </summary>
      public string Format( DateTime date, string picture ) { return DToC(date, 2, "/"); }
      public string DToC( DateTime date, int yearDigits, string sep ) { return date == DateTime.MinValue ? "" : date.ToString(yearDigits == 2 ? "dd/MM/yy" : "dd/MM/yyyy", CultureInfo.InvariantCulture).Replace("/", sep); }

      public string TToC( DateTime date, int dateDigits, int timeDigits, int ampm, int format, string dateSep, string timeSep, string sep )
      {
         if ( date == DateTime.MinValue ) return "";
         return DToC(date, dateDigits == 8 ? 2 : 4, dateSep) + sep + date.ToString(timeDigits == 5 ? "HH:mm" : "HH:mm:ss", CultureInfo.InvariantCulture).Replace(":", timeSep);
      }

      public DateTime CToD( string s, int format ) { return CToT(s, format).Date; }

      /// <summary>
      /// The format argument is ignored: text parses only as day/month/year in one of the fixed
      /// patterns above, and anything else gives DateTime.MinValue.
      /// </summary>
      public DateTime CToT( string s, int format )
      {
         DateTime d;
         return DateTime.TryParseExact((s ?? "").Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
      }

      public decimal CToN( string s, string decimalSep, string thousandSep )
      {
         decimal d;
         s = (s ?? "").Trim();
         if ( thousandSep != "" ) s = s.Replace(thousandSep, "");
         return decimal.TryParse(s.Replace(decimalSep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
      }
   }

   // The messages of one request: type 1 is an error, 0 a note.
   public class msglist
   {
      public List<KeyValuePair<int, string>> Items = new List<KeyValuePair<int, string>>();

      public void addItem( string text ) { addItem(text, 0, ""); }
      /// <summary>
      /// The att argument is dropped in this stub; only the type and text are kept.
      /// </summary>
      public void addItem( string text, int type, string att ) { Items.Add(new KeyValuePair<int, string>(type, text)); }
      public void addItem( string text, string id, int type, string att ) { addItem(text, type, att); }
   }

   public class GxUnknownObjectCollection
   {
   }
}
