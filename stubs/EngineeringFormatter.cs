// Stand-in for the framework's engineering formatter: the format provider the results controls
// pass to string.Format for user-chosen number formats.
using System;
using System.Globalization;

namespace Agilent.TMFramework
{
	/// <summary>
	/// Formats numbers for string.Format. "A&lt;n&gt;" writes engineering notation with n significant
	/// digits and the exponent, a multiple of three, as an SI prefix letter: 0.002343 with "A4" gives
	/// "2.343m" and 12345 gives "12.35k". Any other format goes to the value's own formatting in the
	/// current culture. A format that is not valid throws FormatException.
	/// </summary>
	public class EngineeringFormatter : IFormatProvider, ICustomFormatter
	{
		public static readonly EngineeringFormatter Default = new EngineeringFormatter();

		public object GetFormat(Type formatType)
		{
			return formatType == typeof(ICustomFormatter) ? this : null;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (format != null && format.StartsWith("A", StringComparison.Ordinal) && arg is IConvertible)
			{
				int digits;
				if (!int.TryParse(format.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out digits) || digits < 1)
				{
					throw new FormatException("Format specifier was invalid: " + format);
				}
				return Engineering(Convert.ToDouble(arg, CultureInfo.CurrentCulture), digits);
			}
			IFormattable formattable = arg as IFormattable;
			if (formattable != null)
			{
				return formattable.ToString(format, CultureInfo.CurrentCulture);
			}
			return arg == null ? string.Empty : arg.ToString();
		}

		/// <summary>
		/// Rounds to the significant digits through the "E" format, then moves the decimal point so
		/// that the exponent is a multiple of three. Exponents beyond the prefixes are written as
		/// "e" and the exponent.
		/// </summary>
		private static string Engineering(double value, int digits)
		{
			if (value == 0 || double.IsNaN(value) || double.IsInfinity(value))
			{
				return value.ToString(CultureInfo.CurrentCulture);
			}
			string scientific = value.ToString("E" + (digits - 1), CultureInfo.InvariantCulture);
			int e = scientific.IndexOf('E');
			double significand = double.Parse(scientific.Substring(0, e), CultureInfo.InvariantCulture);
			int decimalExponent = int.Parse(scientific.Substring(e + 1), CultureInfo.InvariantCulture);
			int exponent = (int)Math.Floor(decimalExponent / 3.0) * 3;
			int shift = decimalExponent - exponent;
			double mantissa = significand * (shift == 0 ? 1 : shift == 1 ? 10 : 100);
			string text = mantissa.ToString("F" + Math.Max(0, digits - 1 - shift), CultureInfo.CurrentCulture);
			int prefix = exponent / 3 + 8;
			return prefix >= 0 && prefix < c_prefixes.Length ? text + c_prefixes[prefix] : text + "e" + exponent;
		}

		private static readonly string[] c_prefixes = { "y", "z", "a", "f", "p", "n", "u", "m", "", "k", "M", "G", "T", "P", "E", "Z", "Y" };
	}
}
