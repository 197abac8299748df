// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs and the using lines of AsposeService.cs).
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace Aspose.Tasks.Saving
{
    /// <summary>
    /// Text forms of Microsoft Project XML (MSPDI) values, shared by ProjectWriter and ProjectReader.
    /// </summary>
    public static class MspdiFormat
    {
        public const string Namespace = "http://schemas.microsoft.com/project";

        private static readonly Regex DurationPattern = new Regex(
            @"^(-)?P(?:(\d+(?:\.\d+)?)D)?(?:T(?:(\d+(?:\.\d+)?)H)?(?:(\d+(?:\.\d+)?)M)?(?:(\d+(?:\.\d+)?)S)?)?$");

        public static string FormatDate(DateTime value)
        {
            return value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static DateTime ParseDate(string text)
        {
            return XmlConvert.ToDateTime(text.Trim(), XmlDateTimeSerializationMode.Unspecified);
        }

        /// <summary>
        /// A span as PT#H#M#S, with the whole hours (days included) first.
        /// </summary>
        public static string FormatDuration(TimeSpan value)
        {
            string sign = value < TimeSpan.Zero ? "-" : "";
            TimeSpan span = value.Duration();
            return string.Format(CultureInfo.InvariantCulture, "{0}PT{1}H{2}M{3}S",
                sign, (long)span.TotalHours, span.Minutes, span.Seconds);
        }

        /// <summary>
        /// Reads an ISO 8601 duration with days, hours, minutes and seconds (PT8H0M0S, P1DT2H).
        /// </summary>
        public static TimeSpan ParseDuration(string text)
        {
            Match m = DurationPattern.Match(text.Trim());
            if (!m.Success)
            {
                throw new FormatException("Not a duration: '" + text + "'.");
            }
            double seconds = Number(m.Groups[2]) * 86400 + Number(m.Groups[3]) * 3600
                + Number(m.Groups[4]) * 60 + Number(m.Groups[5]);
            TimeSpan span = TimeSpan.FromTicks((long)Math.Round(seconds * TimeSpan.TicksPerSecond));
            return m.Groups[1].Success ? span.Negate() : span;
        }

        private static double Number(Group group)
        {
            return group.Success ? double.Parse(group.Value, CultureInfo.InvariantCulture) : 0;
        }

        public static string FormatBool(bool value)
        {
            return value ? "1" : "0";
        }

        public static bool ParseBool(string text)
        {
            text = text.Trim();
            return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        // Indexed by TimeUnitType: Minute, Hour, Day, Week, Month, Year, DefaultUnitForCurrentCulture.
        private static readonly int[] TimephasedUnitCodes = { 0, 1, 2, 3, 5, 8, 2 };
        private static readonly int[] DurationFormatCodes = { 3, 5, 7, 9, 11, 53, 53 };

        /// <summary>
        /// Code of a TimephasedData Unit: 0 minutes, 1 hours, 2 days, 3 weeks, 5 months, 8 years.
        /// </summary>
        public static int TimephasedUnitCode(TimeUnitType unit)
        {
            return TimephasedUnitCodes[(int)unit];
        }

        public static TimeUnitType TimephasedUnit(int code)
        {
            int index = Array.IndexOf(TimephasedUnitCodes, code);
            return index < 0 ? TimeUnitType.Day : (TimeUnitType)index;
        }

        /// <summary>
        /// Code of a duration format such as LevelingDelayFormat: 3 m, 5 h, 7 d, 9 w, 11 mo (one
        /// more for elapsed units, 32 more for estimated ones), 53 none (the default unit).
        /// </summary>
        public static int DurationFormatCode(TimeUnitType unit)
        {
            return DurationFormatCodes[(int)unit];
        }

        public static TimeUnitType DurationFormatUnit(int code)
        {
            if (code >= 35 && code <= 44)
            {
                code -= 32;
            }
            return code >= 3 && code <= 12 ? (TimeUnitType)((code - 3) / 2) : TimeUnitType.DefaultUnitForCurrentCulture;
        }
    }
}
