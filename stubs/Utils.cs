// Stands in for the runtime library that the generated files in src/ call: text, number and date
// helpers and the message list (GeneXus.Utils), plus the JSON writer the other stand-in files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus
{
   /// <summary>
   /// Writes JSON: null, strings, bools, numbers, dictionaries (objects), sequences (arrays) and
   /// <see cref="Raw"/> text that is JSON already. &lt; &gt; &amp; and ' are escaped as \u00XX, so the text
   /// is safe as it is inside an HTML attribute (either quote) or a script tag.
   /// </summary>
   public static class GxJson
   {
      public sealed class Raw { public readonly string Text; public Raw( string text) { Text = text; } }

      public static string Serialize( object value) { var sb = new StringBuilder(); Write(sb, value); return sb.ToString(); }

      public static void Write( StringBuilder sb, object value)
      {
         switch (value)
         {
            case null: sb.Append("null"); return;
            case Raw r: sb.Append(r.Text); return;
            case string s: Str(sb, s); return;
            case bool b: sb.Append(b ? "true" : "false"); return;
            case IDictionary d:
               sb.Append('{');
               int n = 0;
               foreach (DictionaryEntry e in d) { if (n++ > 0) sb.Append(','); Str(sb, e.Key.ToString()); sb.Append(':'); Write(sb, e.Value); }
               sb.Append('}');
               return;
            case IEnumerable list:
               sb.Append('[');
               int k = 0;
               foreach (object o in list) { if (k++ > 0) sb.Append(','); Write(sb, o); }
               sb.Append(']');
               return;
            case IFormattable f when !(value is DateTime): sb.Append(f.ToString(null, CultureInfo.InvariantCulture)); return;
            default: Str(sb, Convert.ToString(value, CultureInfo.InvariantCulture)); return;
         }
      }

      public static void Str( StringBuilder sb, string s)
      {
         sb.Append('"');
         foreach (char c in s ?? "")
         {
            if (c == '"' || c == '\\') sb.Append('\\').Append(c);
            else if (c < ' ' || c == '<' || c == '>' || c == '&' || c == '\'' || c == '\u2028' || c == '\u2029') sb.Append("\\u").Append(((int)c).ToString("x4"));
            else sb.Append(c);
         }
         sb.Append('"');
      }

      public static string Str( string s) { var sb = new StringBuilder(); Str(sb, s); return sb.ToString(); }
   }
}

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string LTrim( string s) => (s ?? "").TrimStart();
      public static string RTrim( string s) => (s ?? "").TrimEnd();
      public static int Len( string s) => (s ?? "").Length;
      public static string PadL( string s, int len, string pad) => (s ?? "").PadLeft(len, string.IsNullOrEmpty(pad) ? ' ' : pad[0]);
      /// <summary>Ordinal comparison that ignores trailing blanks (null counts as ""): 0 when equal.</summary>
      public static int StrCmp( string a, string b) => string.CompareOrdinal(RTrim(a), RTrim(b));
      public static string BoolToStr( bool b) => b ? "true" : "false";
      /// <summary>"true" (any case) or "1" is true; anything else, blank included, is false.</summary>
      public static bool StrToBool( string s)
      {
         s = (s ?? "").Trim();
         return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1";
      }
      public static string LTrimStr( decimal value, int len, int dec) => LTrim(NToC(value, len, dec, ".", ""));

      /// <summary>The number with dec decimals (rounded half away from zero), the given decimal and
      /// thousands separators, right-aligned in len characters (never cut).</summary>
      public static string NToC( decimal value, int len, int dec, string decSep, string thousandSep)
      {
         dec = Math.Max(dec, 0);
         value = Math.Round(value, dec, MidpointRounding.AwayFromZero);
         string s = Math.Abs(value).ToString("F" + dec, CultureInfo.InvariantCulture);
         string ip = dec > 0 ? s.Substring(0, s.Length - dec - 1) : s;
         if (!string.IsNullOrEmpty(thousandSep)) ip = Regex.Replace(ip, @"\B(?=(\d{3})+$)", thousandSep);
         s = (value < 0 ? "-" : "") + ip + (dec > 0 ? decSep + s.Substring(s.Length - dec) : "");
         return s.PadLeft(len);
      }
   }

   public static class NumberUtil
   {
      /// <summary>The leading number of the text (sign, digits, decSep, digits); 0 when there is none.</summary>
      public static decimal Val( string text, string decSep)
      {
         var m = Regex.Match(text ?? "", @"^\s*([-+]?)(\d*)(?:" + Regex.Escape(string.IsNullOrEmpty(decSep) ? "." : decSep) + @"(\d*))?");
         string t = m.Groups[1].Value + (m.Groups[2].Value == "" ? "0" : m.Groups[2].Value) + "." + (m.Groups[3].Value == "" ? "0" : m.Groups[3].Value);
         return decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0;
      }
   }

   /// <summary>
   /// Conversions in the page's language ('spa'): numbers with ',' for decimals and '.' for thousands,
   /// dates day/month/year. Dates are written dd/MM/yy HH:mm:ss.fff (picture 99/99/99 99:99:99.999) or,
   /// locale-free, yyyy/MM/dd HH:mm:ss.fff; DateTime.MinValue is the empty date and shows as "".
   /// </summary>
   public class LocalUtil
   {
      static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
      static readonly Regex DateRx = new Regex(@"^(\d{1,4})[/.-](\d{1,2})[/.-](\d{1,4})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,3}))?)?)?$");

      /// <summary>Parses text with the given separators; blank or not a number gives 0 (never throws).</summary>
      public decimal CToN( string text, string decSep, string thousandSep)
      {
         string t = (text ?? "").Trim();
         if (!string.IsNullOrEmpty(thousandSep) && thousandSep != decSep) t = t.Replace(thousandSep, "");
         if (!string.IsNullOrEmpty(decSep)) t = t.Replace(decSep, ".");
         return decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, Inv, out decimal d) ? d : 0;
      }

      /// <summary>
      /// True when text is blank or a number that fits the picture: at most as many integer digits as
      /// the picture has Z/9 before its '.', at most as many decimals as it has after it, a '-' only when
      /// the picture has one; ',' is the decimal separator and '.' may group thousands (1.234).
      /// </summary>
      public bool VCNumber( string text, string picture)
      {
         string t = (text ?? "").Trim(), p = picture ?? "";
         if (t == "") return true;
         var m = Regex.Match(t, @"^(-?)(\d+|\d{1,3}(?:\.\d{3})+)(?:,(\d+))?$");
         if (!m.Success || (m.Groups[1].Value == "-" && !p.Contains("-"))) return false;
         int dot = p.IndexOf('.');
         int maxInt = p == "" ? 28 : Digits(dot < 0 ? p : p.Substring(0, dot)), maxDec = p == "" ? 28 : dot < 0 ? 0 : Digits(p.Substring(dot + 1));
         string ip = m.Groups[2].Value.Replace(".", "").TrimStart('0');
         return ip.Length <= maxInt && m.Groups[3].Value.Length <= maxDec;
      }

      static int Digits( string picture) => picture.Count(c => c == 'Z' || c == '9');

      /// <summary>Reads d/M/y (2- or 4-digit year) or y/M/d (4-digit year first) with an optional time
      /// H:m[:s[.fff]]. Blank (or no digit at all) is the empty date; false when malformed.</summary>
      static bool TryParseDateTime( string text, out DateTime dt)
      {
         dt = DateTime.MinValue;
         string t = (text ?? "").Trim();
         if (!t.Any(char.IsDigit)) return true;
         var m = DateRx.Match(t);
         if (!m.Success) return false;
         int G( int i) => m.Groups[i].Success && m.Groups[i].Value != "" ? int.Parse(m.Groups[i].Value, Inv) : 0;
         bool ymd = m.Groups[1].Length >= 3;
         int y = ymd ? G(1) : G(3), mo = G(2), d = ymd ? G(3) : G(1);
         if (y == 0 && mo == 0 && d == 0) return true;
         if ((ymd ? m.Groups[1] : m.Groups[3]).Length <= 2) y += y < 40 ? 2000 : 1900;
         int ms = m.Groups[7].Success ? int.Parse(m.Groups[7].Value.PadRight(3, '0'), Inv) : 0;
         try { dt = new DateTime(y, mo, d, G(4), G(5), G(6), ms); return true; }
         catch (ArgumentOutOfRangeException) { return false; }
      }

      /// <summary>dd/MM/yy[ HH:mm:ss.fff] (the yyyy/MM/dd form too); blank or malformed gives MinValue.</summary>
      public DateTime CToT( string text) => TryParseDateTime(text, out DateTime dt) ? dt : DateTime.MinValue;
      /// <summary>Reads what TToC(dt,10,12,0,0,...) writes (yyyy/MM/dd HH:mm:ss.fff); takes the other form too.</summary>
      public DateTime CToT( string text, int format) => CToT(text);
      /// <summary>1 when text is blank or a valid date-time, 0 when it is malformed.</summary>
      public int VCDateTime( string text, int dateFormat, int timeFormat) => TryParseDateTime(text, out _) ? 1 : 0;

      /// <summary>
      /// format 0: yyyy/MM/dd (locale-free, read back by CToT(text,0)); any other: dd/MM/yy, the page's
      /// DMY picture. timeLen 0: no time; under 8: HH:mm; under 12: HH:mm:ss; else HH:mm:ss.fff.
      /// MinValue gives "".
      /// </summary>
      public string TToC( DateTime dt, int dateLen, int timeLen, int ampm, int format, string dateSep, string timeSep, string sep)
         => Write(dt, dateLen == 0 ? 0 : format == 0 ? 10 : 8, format == 0, timeLen, dateSep, timeSep, sep);

      static string Write( DateTime dt, int dateLen, bool ymd, int timeLen, string ds, string ts, string sep)
      {
         if (dt == DateTime.MinValue) return "";
         string y = dt.ToString(dateLen >= 10 ? "yyyy" : "yy", Inv), mo = dt.ToString("MM", Inv), d = dt.ToString("dd", Inv);
         string date = dateLen == 0 ? "" : ymd ? y + ds + mo + ds + d : d + ds + mo + ds + y;
         string time = timeLen == 0 ? "" : dt.ToString("HH", Inv) + ts + dt.ToString("mm", Inv)
            + (timeLen >= 8 ? ts + dt.ToString("ss", Inv) : "") + (timeLen >= 12 ? "." + dt.ToString("fff", Inv) : "");
         return date + (date != "" && time != "" ? sep : "") + time;
      }

      /// <summary>Picture such as 99/99/99 99:99:99.999 (date day first; 99/99/9999 for a 4-digit year).</summary>
      public string Format( DateTime dt, string picture)
      {
         string[] parts = (picture ?? "").Split(' ');
         string dp = parts.FirstOrDefault(x => x.Contains("/")) ?? "", tp = parts.FirstOrDefault(x => x.Contains(":")) ?? "";
         return Write(dt, dp.Length, false, tp.Length, "/", ":", " ");
      }

      /// <summary>Picture of Z (blank when leading) and 9 (always a digit), '.' before the decimals and ','
      /// to group thousands; written with ',' for decimals and '.' for thousands, right-aligned to the picture.</summary>
      public string Format( decimal value, string picture)
      {
         picture = picture ?? "";
         int dot = picture.IndexOf('.');
         string ipic = dot < 0 ? picture : picture.Substring(0, dot);
         int dec = dot < 0 ? 0 : Digits(picture.Substring(dot + 1)), nine = ipic.IndexOf('9');
         int minInt = nine < 0 ? 0 : Digits(ipic.Substring(nine));
         string s = StringUtil.NToC(Math.Abs(value), 0, dec, ",", ipic.Contains(",") ? "." : "");
         int intLen = dec > 0 ? s.IndexOf(',') : s.Length;
         if (intLen < minInt) s = new string('0', minInt - intLen) + s;
         return ((value < 0 ? "-" : "") + s).PadLeft(picture.Length);
      }

      /// <summary>The date-time, or MinValue when the parts do not make one.</summary>
      public DateTime YMDHMSToT( int year, int month, int day, int hour, int minute, int second)
      {
         try { return new DateTime(year, month, day, hour, minute, second); }
         catch (ArgumentOutOfRangeException) { return DateTime.MinValue; }
      }
   }

   public static class GxRegex
   {
      /// <summary>Whether the pattern matches the text (null text counts as "").</summary>
      public static bool IsMatch( string text, string pattern) => Regex.IsMatch(text ?? "", pattern);
   }

   public static class GXUtil
   {
      /// <summary>One line on standard error (the web server's log).</summary>
      public static void WriteLog( string message) => Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ", CultureInfo.InvariantCulture) + message);
      public static void WriteLogRaw( string prefix, object value) => WriteLog(prefix + Convert.ToString(value, CultureInfo.InvariantCulture));
   }

   /// <summary>The messages of one request. Type 0 is information, 1 an error; att names the control
   /// the message is about. Indexes of getItemText/getItemType are 0-based.</summary>
   public class msglist
   {
      public class Item { public string Text, Id, Att; public int Type; }
      readonly List<Item> items = new List<Item>();

      public IReadOnlyList<Item> Items => items;
      public int ItemCount => items.Count;
      public void addItem( string msg) => addItem(msg, "", 0, "", false);
      public void addItem( string msg, int type, string att) => addItem(msg, "", type, att, false);
      public void addItem( string msg, string id, int type, string att) => addItem(msg, id, type, att, false);
      /// <summary>With once true the message is not added again when one with the same text is there.</summary>
      public void addItem( string msg, string id, int type, string att, bool once)
      {
         if (once && items.Any(i => i.Text == msg)) return;
         items.Add(new Item { Text = msg ?? "", Id = id ?? "", Type = type, Att = att ?? "" });
      }
      public string getItemText( int index) => items[index].Text;
      public int getItemType( int index) => items[index].Type;
   }
}
