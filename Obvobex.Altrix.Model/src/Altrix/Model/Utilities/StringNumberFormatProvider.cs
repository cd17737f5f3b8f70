/*
 * Spells a number out in Spanish words so it can serve as a custom formatter or be called directly
 * through the static ConvertirCadena overloads. The string and shorter overloads all funnel into
 * the double overload, which splits the value into billions, millions, thousands and units. Each
 * group is passed to Numeros with its divisor, which renders a value below 1000. ObtenerDecimales
 * then appends the cents, and the text is title-cased with the given culture.
 */
using System;
using System.Linq;
using System.Text;

namespace Obvobex.Altrix.Model.Utilities
{
    /// <summary>
    /// Class that provides the number format.
    /// </summary>
    public class StringNumberFormatProvider
    :   IFormatProvider, ICustomFormatter
    {
        /// <summary>
        /// Words for 0 to 29, indexed by value; entry 0 is empty, so a zero group adds only a
        /// space.
        /// </summary>
        private static string[] sUnidades = new string[] {"",
                                                          "una", "dos", "tres", "cuatro", "cinco",
                                                          "seis", "siete", "ocho", "nueve", "diez",
                                                          "once", "doce", "trece", "catorce", "quince",
                                                          "dieciseis", "diecisiete", "dieciocho", "diecinueve", "veinte",
                                                          "veintiuna", "veintidos", "veintitres", "veinticuatro", "veinticinco",
                                                          "veintiseis", "veintisiete", "veintiocho", "veintinueve"};


        /// <summary>
        /// Tens words indexed by the tens digit; only entries 3 to 9 are reached, because Numeros
        /// takes values below 30 from sUnidades.
        /// </summary>
        private static string[] sDecenas = new string[] {"", 
                                                          "diez", "veinte", "treinta", "cuarenta", "cincuenta",
                                                          "sesenta", "setenta", "ochenta", "noventa"};


        /// <summary>
        /// Hundreds words indexed by the hundreds digit; an exact 100 is written as "cien" in
        /// Numeros instead of entry 1.
        /// </summary>
        private static string[] sCentenas = new string[] { "",
                                                            "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos",
                                                            "seiscientos", "setecientos", "ochocientos", "novecientos"};


        public object GetFormat(Type formatType)
        {
            // The provider answers only requests for a custom formatter, so string.Format routes
            // each argument through Format below.
            if (typeof(ICustomFormatter).Equals(formatType))
                return this;

            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null)
                return string.Empty;

            // A string argument is spelled out when its format, once trimmed and lowercased,
            // starts with "l", e.g. "{0:L}".
            if (format != null && arg is string)
            {
                string s = format.Trim().ToLower();
                if (s.StartsWith("l"))
                    return ConvertirCadena(arg as string);
            }

            if (arg is IFormattable)
                return ((IFormattable)arg).ToString(format, formatProvider);

            return arg.ToString();
        }

        public static string ConvertirCadena(string sNumero)
        {
            return ConvertirCadena(sNumero, null, System.Threading.Thread.CurrentThread.CurrentCulture);
        }

        public static string ConvertirCadena(string sNumero, string moneda)
        {
            return ConvertirCadena(sNumero, moneda, System.Threading.Thread.CurrentThread.CurrentCulture);
        }

        public static string ConvertirCadena(string sNumero, string moneda, System.Globalization.CultureInfo culture)
        {
            double dTemp;
            // Text that does not parse as a double under the current culture gives an empty result
            // rather than an exception.
            if (!double.TryParse(sNumero, out dTemp))
                return string.Empty;

            return ConvertirCadena(dTemp, moneda, culture);
        }


        public static string ConvertirCadena(double dNumero)
        {
            return ConvertirCadena(dNumero, null, System.Threading.Thread.CurrentThread.CurrentCulture);   
        }

        public static string ConvertirCadena(double dNumero, string moneda)
        {
            return ConvertirCadena(dNumero, moneda, System.Threading.Thread.CurrentThread.CurrentCulture);   
        }


        public static string ConvertirCadena(double dNumero, string moneda, System.Globalization.CultureInfo culture)
        {
            double dNumAux = 0;
            char decimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];

            StringBuilder sb = new StringBuilder();

            // The sign is written as a word and the value is made positive, so the group
            // arithmetic below works on magnitudes only.
            if (dNumero < 0)
            {
                sb.Append("menos ");
                dNumero *= -1;
            }

            if (dNumero > 999999999999d)
                return string.Empty;

            // 2,500,000,000 gives 2,500,000,000 / 1,000,000,000 = 2.5; Numeros floors this to 2,
            // producing "dos mil" before the millions group.
            if (dNumero > 999999999)
            {
                dNumAux = dNumero % 1000000000000;
                sb.Append(StringNumberFormatProvider.Numeros(dNumAux, 1000000000) + " mil ");
            }

            if (dNumero > 999999)
            {
                dNumAux = dNumero % 1000000000;
                string sNum = StringNumberFormatProvider.Numeros(dNumAux, 1000000);
                // When the millions group renders as "un ", it becomes "un millón" rather than the
                // plural "millones".
                if (sNum == "un ")
                    sb.Append("un millón ");
                else
                    sb.Append(sNum + " millones ");
            }

            if (dNumero % 1000000 > 999)
            {
                dNumAux = dNumero % 1000000;
                // For 1500, Numeros(1500, 1000) sees 1.5, takes index 1, and returns "un " because
                // the raw value is not 1. That reads as "mil", not "un mil".
                string sNum = StringNumberFormatProvider.Numeros(dNumAux, 1000);
                if (sNum == "un ")
                    sb.Append("mil ");
                else
                    sb.Append(sNum + " mil ");
            }

            dNumAux = dNumero % 1000;
            // The last three digits are passed with divisor 1, so fractional digits still reach
            // Numeros, where only the whole part picks words.
            sb.Append(StringNumberFormatProvider.Numeros(dNumAux, 1));

            sb.Append(ObtenerDecimales(dNumero, decimalSeparator, moneda));

            // Joining groups leaves pairs of spaces, e.g. "dos " + " mil ", which this step
            // collapses.
            if (sb.Length > 0)
                sb.Replace("  ", " ");

            return culture.TextInfo.ToTitleCase(sb.ToString());
        }

        private static string Numeros(double dNumAux, double dFactor)
        {
            // d is the group value scaled down by its divisor and may still carry a fraction, e.g.
            // 345.6.
            double d = (dNumAux / dFactor);

            int idx;
            double dTemp;
            StringBuilder sb = new StringBuilder();

            if (d >= 100)
            {
                dTemp = (d / 100);
                string sTemp = dTemp.ToString();
                // The hundreds digit is the first character of d / 100, e.g. 345.6 / 100 = 3.456
                // gives 3, "trescientos".
                idx = int.Parse(sTemp[0].ToString());

                if (Math.Floor(d) == 100)
                    sb.Append("cien");
                else
                    sb.Append(StringNumberFormatProvider.sCentenas[idx]);
                sb.Append(" ");
            }

            d = d % 100;
            if (d >= 30)
            {
                dTemp = d / 10;
                string sTemp = dTemp.ToString();
                // Same leading-character rule for tens: 45.6 / 10 = 4.56 gives "cuarenta".
                idx = int.Parse(sTemp[0].ToString());
                if (idx > 0)
                {
                    sb.Append(StringNumberFormatProvider.sDecenas[idx]);
                    sb.Append(" ");
                }

                dTemp = d % 10;
                sTemp = dTemp.ToString();
                idx = int.Parse(sTemp[0].ToString());
                if (idx > 0)
                {
                    sb.Append("y ");
                    string sNum = StringNumberFormatProvider.sUnidades[idx];
                    // The ones word becomes "un" unless the ones remainder is exactly 1. For
                    // example, 31.5 leaves 1.5 and reads "treinta y un".
                    if (sNum == "una" && sTemp != "1")
                        sNum = "un";
                    sb.Append(sNum);
                    sb.Append(" ");
                }
            }
            else
            {
                // The whole part indexes sUnidades, e.g. 21.5 gives 21 and 7.25 gives 7.
                idx = (int)Math.Floor(d);

                if (idx == 1)
                {
                    // Only a raw value of exactly 1 reads "uno"; a scaled 1, as in 1000 or 1500,
                    // reads "un" so the caller can match it.
                    if (dNumAux == 1)
                        sb.Append("uno");
                    else
                        sb.Append("un");
                }
                else
                    sb.Append(StringNumberFormatProvider.sUnidades[idx]);

                sb.Append(" ");
            }

            return sb.ToString();
        }

        private static string ObtenerDecimales(double numero, char decimalSeparator, string moneda)
        {
            // Cents are added only when the default string of the number contains the decimal
            // separator, so whole numbers get no suffix.
            string s = numero.ToString();
            int idx = s.IndexOf(decimalSeparator);
            if (idx >= 0)
            {
                // N2 rounds to two decimals, and the digits after the separator are spelled as a
                // whole number. For example, 12.5 gives "50", which becomes "con cincuenta", or
                // "pesos con cincuenta" when moneda is "pesos".
                s = numero.ToString("N2");
                idx = s.IndexOf(decimalSeparator);
                string temp = StringNumberFormatProvider.ConvertirCadena(s.Substring(idx + 1));
                if (!string.IsNullOrEmpty(temp))
                {
                    if (moneda != null)
                        return moneda + " con " + temp;
                    return "con " + temp;
                }
            }

            return string.Empty;
        }
    }
}
