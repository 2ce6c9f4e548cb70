// Stand-in for the native time-chart control (which cannot be had on Linux): how the control reads
// the VARIANT values its callers hand it (times, indexes, percents, colours) and formats dates.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

[assembly: InternalsVisibleTo("Tests")]

namespace GarleVia
{
    internal static class Values
    {
        /// <summary>True for a VARIANT argument that the caller left out or passed as null.</summary>
        internal static bool Missing(object value)
        {
            return value == null || value is System.Reflection.Missing || value == Type.Missing || value is DBNull;
        }

        /// <summary>A time given as a DateTime, a date or time-of-day string, or a ReturnDate holder.</summary>
        internal static DateTime ToDate(object value)
        {
            if (value is DateTime) return (DateTime)value;
            if (value is ReturnDate) return ((ReturnDate)value).Value;
            if (value is string) return ParseDate((string)value);
            return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        internal static DateTime ParseDate(string text)
        {
            string[] formats = { "yyyy/M/d H:mm:ss", "yyyy/M/d H:mm", "yyyy/M/d", "yyyy-M-d H:mm:ss", "yyyy-M-d H:mm", "yyyy-M-d", "H:mm:ss", "H:mm" };
            DateTime d;
            if (DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out d))
                return d;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>The minutes since midnight of a time-of-day VARIANT ("20:00", a DateTime).</summary>
        internal static double TimeOfDay(object value)
        {
            return ToDate(value).TimeOfDay.TotalMinutes;
        }

        /// <summary>A 1-based index given as any integer type, a boxed enum or a numeric string.</summary>
        internal static int ToIndex(object value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A number given as any numeric type or numeric string.</summary>
        internal static double ToDouble(object value)
        {
            if (value is ReturnVariant) value = ((ReturnVariant)value).Value;
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>OLE colour 0x00BBGGRR; 0x800000nn names the system colour nn.</summary>
        internal static Color ToColor(uint ole)
        {
            if ((ole & 0x80000000) != 0)
            {
                int index = (int)(ole & 0xFF);
                return index < SystemColorsByIndex.Length ? SystemColorsByIndex[index] : SystemColors.WindowText;
            }
            return Color.FromArgb((int)(ole & 0xFF), (int)((ole >> 8) & 0xFF), (int)((ole >> 16) & 0xFF));
        }


        internal const uint SysWindow = 0x80000005, SysWindowText = 0x80000008, SysButtonFace = 0x8000000F,
            SysButtonShadow = 0x80000010, SysGrayText = 0x80000011, SysButtonText = 0x80000012;

        private static readonly Color[] SystemColorsByIndex =
        {
            SystemColors.ScrollBar, SystemColors.Desktop, SystemColors.ActiveCaption, SystemColors.InactiveCaption,
            SystemColors.Menu, SystemColors.Window, SystemColors.WindowFrame, SystemColors.MenuText,
            SystemColors.WindowText, SystemColors.ActiveCaptionText, SystemColors.ActiveBorder, SystemColors.InactiveBorder,
            SystemColors.AppWorkspace, SystemColors.Highlight, SystemColors.HighlightText, SystemColors.Control,
            SystemColors.ControlDark, SystemColors.GrayText, SystemColors.ControlText, SystemColors.InactiveCaptionText,
            SystemColors.ControlLightLight, SystemColors.ControlDarkDark, SystemColors.ControlLight, SystemColors.InfoText,
            SystemColors.Info
        };

        private static readonly string[] JapaneseDays = { "日", "月", "火", "水", "木", "金", "土" };

        private static readonly string[] Tokens =
        {
            "AMPM", "yyyy", "yy", "mmmm", "mmm", "mm", "m", "dddd", "ddd", "dd", "d", "aaaa", "aaa",
            "hh", "h", "nn", "n", "ss", "s", "ww", "q"
        };

        /// <summary>
        /// Formats a time with the control's tokens: yyyy/yy year, m/mm month, mmm/mmmm month name,
        /// d/dd day, ddd/dddd weekday name, aaa/aaaa Japanese weekday, h/hh (or H/HH) hour, n/nn minute,
        /// s/ss second, AMPM, ww week of the year, q quarter; anything else stands as written.
        /// </summary>
        internal static string Format(DateTime t, string format, DayOfWeek firstDayOfWeek = DayOfWeek.Sunday)
        {
            if (format == null) return "";
            CultureInfo invariant = CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < format.Length)
            {
                string token = null;
                foreach (string candidate in Tokens)
                {
                    if (string.Compare(format, i, candidate, 0, candidate.Length, StringComparison.OrdinalIgnoreCase) == 0
                        && (candidate == "AMPM" || char.IsLower(format[i]) || format[i] == 'H'))
                    {
                        token = candidate;
                        break;
                    }
                }
                if (token == null)
                {
                    sb.Append(format[i++]);
                    continue;
                }
                i += token.Length;
                switch (token)
                {
                    case "AMPM": sb.Append(t.Hour < 12 ? "AM" : "PM"); break;
                    case "yyyy": sb.Append(t.Year.ToString("0000")); break;
                    case "yy": sb.Append((t.Year % 100).ToString("00")); break;
                    case "mmmm": sb.Append(t.ToString("MMMM", invariant)); break;
                    case "mmm": sb.Append(t.ToString("MMM", invariant)); break;
                    case "mm": sb.Append(t.Month.ToString("00")); break;
                    case "m": sb.Append(t.Month); break;
                    case "dddd": sb.Append(t.ToString("dddd", invariant)); break;
                    case "ddd": sb.Append(t.ToString("ddd", invariant)); break;
                    case "dd": sb.Append(t.Day.ToString("00")); break;
                    case "d": sb.Append(t.Day); break;
                    case "aaaa": sb.Append(JapaneseDays[(int)t.DayOfWeek]).Append("曜日"); break;
                    case "aaa": sb.Append(JapaneseDays[(int)t.DayOfWeek]); break;
                    case "hh": sb.Append(t.Hour.ToString("00")); break;
                    case "h": sb.Append(t.Hour); break;
                    case "nn": sb.Append(t.Minute.ToString("00")); break;
                    case "n": sb.Append(t.Minute); break;
                    case "ss": sb.Append(t.Second.ToString("00")); break;
                    case "s": sb.Append(t.Second); break;
                    case "ww": sb.Append(WeekOfYear(t, firstDayOfWeek).ToString("00")); break;
                    case "q": sb.Append((t.Month - 1) / 3 + 1); break;
                }
            }
            return sb.ToString();
        }

        internal static int WeekOfYear(DateTime t, DayOfWeek firstDayOfWeek)
        {
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, CalendarWeekRule.FirstDay, firstDayOfWeek);
        }
    }
}
