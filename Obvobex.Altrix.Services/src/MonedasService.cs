/*
 * Converts decimal amounts between currencies by routing any pair that doesn't include EUR through
 * EUR. Stored rates come from the Monedas record that the shared Instance looks up by currency
 * code. One Convert overload also takes a caller-supplied factor for the EUR leg. Null or
 * identical codes return the value unchanged, and a missing record or rate throws.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class MonedasService : MonedasServiceBase
    {
        private static MonedasService instance;

        public MonedasService()
        {
        }

        public static decimal Convert(decimal value, string sourceCurrency, string targetCurrency, decimal factorCambioEuro)
        {
            if (sourceCurrency == null || targetCurrency == null) return value;
            // The comparison is case-sensitive, so "eur" doesn't match "EUR" and falls through to
            // a lookup.
            if (sourceCurrency.Equals(targetCurrency)) return value;

            if (sourceCurrency.Equals("EUR"))
            {
                // For example, 100 with factor 2 gives 50; a zero factor throws
                // DivideByZeroException.
                return value / factorCambioEuro;
            }
            if (targetCurrency.Equals("EUR"))
            {
                return value * factorCambioEuro;
            }

            // Convert from source to EUR and from there to target
            decimal valueInEuro = ConvertToEuro(value, sourceCurrency);
            // The source leg uses the stored rate, then the recursion takes the EUR-source branch.
            // For example, 10 at stored rate 3 gives 30 EUR, which factor 2 turns into 15.
            return Convert(valueInEuro, "EUR", targetCurrency, factorCambioEuro);
        }

        public static decimal Convert(decimal value, string sourceCurrency, string targetCurrency)
        {
            if (sourceCurrency == null || targetCurrency == null) return value;
            if (sourceCurrency.Equals(targetCurrency)) return value;

            if (sourceCurrency.Equals("EUR"))
            {
                return ConvertFromEuro(value, targetCurrency);
            }
            if (targetCurrency.Equals("EUR"))
            {
                return ConvertToEuro(value, sourceCurrency);
            }

            // Convert from source to EUR and from there to target
            decimal valueInEuro = ConvertToEuro(value, sourceCurrency);
            return ConvertFromEuro(valueInEuro, targetCurrency);
        }

        public static decimal ConvertToEuro(decimal value, string sourceCurrency)
        {
            Monedas tmpMoneda = Instance.GetByIdMoneda(sourceCurrency);
            // Both the record and its nullable rate must exist; otherwise a localized message
            // names the code.
            if (tmpMoneda != null && tmpMoneda.CambioMonedaEuro != null)
            {
                return value * tmpMoneda.CambioMonedaEuro.Value;
            }
            else
            {
                throw new Exception(string.Format(Obvobex.Altrix.Services.Properties.Resources.msg_s_CantConvertToEuro_Arg1, sourceCurrency));
            }
        }

        public static decimal ConvertFromEuro(decimal value, string targetCurrency)
        {
            Monedas tmpMoneda = Instance.GetByIdMoneda(targetCurrency);
            if (tmpMoneda != null && tmpMoneda.CambioEuroMoneda != null)
            {
                return value * tmpMoneda.CambioEuroMoneda.Value;
            }
            else
            {
                throw new Exception(string.Format(Obvobex.Altrix.Services.Properties.Resources.msg_s_CantConvertFromEuro_Arg1, targetCurrency));
            }
        }

        public static MonedasService Instance
		{
			get
			{
				// Created on first use and reused by every later rate lookup.
				if(instance == null)
				{
					instance = new MonedasService();
				}
				return instance;
			}
        }
    }
}
