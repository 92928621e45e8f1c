// Replacement for the Microsoft.VisualBasic runtime, which this machine can't have (Debian's Mono ships
// none; NuGet's 10.3.0 lacks Conversion, DateAndTime, Strings.Format and Information). It holds only the
// members that the page calls, doing the conversions for real.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.VisualBasic
{
    public enum DateInterval
    {
        Year,
        Month,
        Day
    }

    public static class Conversion
    {
        private static readonly Regex LeadingNumber = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

        // The number at the start of the text, blanks ignored; 0 when there is none.
        public static double Val(string InputStr)
        {
            Match number = LeadingNumber.Match(Regex.Replace(InputStr ?? "", @"\s", ""));
            return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
        }

        public static double Val(object Expression)
        {
            return Val(Convert.ToString(Expression, CultureInfo.InvariantCulture));
        }

        // The number as text, with a leading blank where it has no minus sign.
        public static string Str(object Number)
        {
            string text = Convert.ToString(Number, CultureInfo.InvariantCulture);
            return text.StartsWith("-") ? text : " " + text;
        }
    }

    public static class DateAndTime
    {
        public static int DatePart(DateInterval Interval, DateTime DateValue)
        {
            switch (Interval)
            {
                case DateInterval.Year: return DateValue.Year;
                case DateInterval.Month: return DateValue.Month;
                default: return DateValue.Day;
            }
        }
    }

    public static class Strings
    {
        public static string Format(object Expression, string Style)
        {
            if (string.Equals(Style, "short date", StringComparison.OrdinalIgnoreCase))
            {
                return CompilerServices.Conversions.ToDate(Expression).ToShortDateString();
            }
            return string.Format(CultureInfo.CurrentCulture, "{0:" + Style + "}", Expression);
        }
    }

    public static class Information
    {
        public static bool IsNothing(object Expression)
        {
            return Expression == null;
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        public static int ToInteger(object Value)
        {
            return (int)Math.Round(ToDouble(Value), MidpointRounding.ToEven);
        }

        public static double ToDouble(object Value)
        {
            return Convert.ToDouble(Value, CultureInfo.CurrentCulture);
        }

        public static DateTime ToDate(object Value)
        {
            return Convert.ToDateTime(Value, CultureInfo.CurrentCulture);
        }

        public static bool ToBoolean(object Value)
        {
            return Convert.ToBoolean(Value, CultureInfo.CurrentCulture);
        }

        public static string ToString(object Value)
        {
            return Convert.ToString(Value, CultureInfo.CurrentCulture) ?? "";
        }
    }

    public static class Operators
    {
        // Nothing compares as the empty string.
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            return string.Compare(Left ?? "", Right ?? "", TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal);
        }

        public static object CompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            return CompareString(Conversions.ToString(Left), Conversions.ToString(Right), TextCompare) == 0;
        }

        public static object NotObject(object Operand)
        {
            return !Conversions.ToBoolean(Operand);
        }

        public static object ConcatenateObject(object Left, object Right)
        {
            return Conversions.ToString(Left) + Conversions.ToString(Right);
        }
    }
}
