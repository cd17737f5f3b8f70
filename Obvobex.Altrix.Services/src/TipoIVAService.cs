/*
 * Computes the VAT and surcharge owed on an amount. Every overload funnels into the final method,
 * which takes percentage rates and returns the two rounded shares summed. Overloads given a type
 * id look the type up first, and a null type yields zero. A shared instance is exposed through
 * Instance.
 */
using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Representa el tipo de IVA
    /// </summary>
    [CLSCompliant(true)]
    public class TipoIVAService : TipoIVAServiceBase
    {
        /// <summary>
        /// Created on first read of Instance and reused afterwards.
        /// </summary>
        private static TipoIVAService instance;

        public TipoIVAService() : base()
        {
        }

        public static TipoIVAService Instance
        {
            get
            {
                if (instance == null)
                    instance = new TipoIVAService();
                return instance;
            }
        }

        public decimal CalculaIVA(decimal importe)
        {
            // Uses a 16 percent VAT rate with no surcharge, on an amount that excludes tax.
            return this.CalculaIVA(importe, 16, 0, false);
        }

        public decimal CalculaIVA(decimal importe, string idTipoIVA)
        {
            return this.CalculaIVA(importe, idTipoIVA, false);
        }

        public decimal CalculaIVA(decimal importe, string idTipoIVA, bool ivaIncluido)
        {
            return this.CalculaIVA(importe, this.GetByIdTipoIVA(idTipoIVA), ivaIncluido);
        }

        public decimal CalculaIVA(decimal importe, TipoIVA tipoIVA)
        {
            return CalculaIVA(importe, tipoIVA, false);
        }

        public decimal CalculaIVA(decimal importe, TipoIVA tipoIVA, bool ivaIncluido)
        {
            // A missing type gives zero tax rather than an error.
            if (tipoIVA == null)
                return 0;
            return CalculaIVA(importe, tipoIVA.IVA, tipoIVA.Recargo, ivaIncluido);
        }

        public decimal CalculaIVA(decimal importe, decimal iva, decimal recargo, bool ivaIncluido)
        {
            decimal cuotaIva, cuotaRecargo;
            return this.CalculaIVA(importe, iva, recargo, ivaIncluido, out cuotaIva, out cuotaRecargo);
        }

        public decimal CalculaIVA(decimal importe, decimal iva, decimal recargo, bool ivaIncluido, out decimal cuotaIVA, out decimal cuotaRecargo)
        {
            decimal importeAux = 0;

            // When the amount already includes tax, the base is recovered first: 121 with iva 21
            // and recargo 0 gives 121 / 1.21 = 100.
            if (ivaIncluido)
                importeAux = importe / ((iva + recargo + 100) / 100);
            else
                importeAux = importe;

            // Each share is rounded to two decimals on its own, with halves going away from zero,
            // so the result is the sum of rounded parts: a base of 100.05 at 21 percent gives
            // 21.0105, which rounds to 21.01.
            cuotaIVA = Math.Round(importeAux * iva / 100, 2, MidpointRounding.AwayFromZero);
            cuotaRecargo = Math.Round(importeAux * recargo / 100, 2, MidpointRounding.AwayFromZero); 
            return cuotaIVA + cuotaRecargo;
        }
    }
}
