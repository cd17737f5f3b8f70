/*
 * Converts quantities and prices between unit codes, using a factor looked up for each (source,
 * target) pair through the lazily created shared instance. Quantities are multiplied by the factor
 * and prices are divided by it. Null units, equal units or a missing factor return the input
 * unchanged. The price and base helpers ask DominioUnidadService for the target unit, then
 * delegate to the decimal GetQuantity.
 */
using System;
using System.Resources;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Service for ConversionUnidades.
	/// </summary>
	[CLSCompliant(true)]
	public class ConversionUnidadesService : Obvobex.Altrix.Services.ConversionUnidadesServiceBase
	{	    
        /// <summary>
        /// Backing field for Instance; it is null until the first access.
        /// </summary>
        private static ConversionUnidadesService instance = null;

        /// <summary>
        /// Unit codes the services convert to (see Unidades).
        /// </summary>
        public const string KILOGRAMO = Unidades.KILO;
        public const string TONELADA = Unidades.TONELADA;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ConversionUnidadesService class.
        /// </summary>
        public ConversionUnidadesService() : base()
		{   
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// The stored factor is cast to double before multiplying, so the result carries double
        /// precision.
        /// </summary>
        public static double GetQuantity(double value, string sourceUnit, string targetUnit)
        {
            if (sourceUnit == null || targetUnit == null)
                return value;

            // string.Equals is ordinal and case-sensitive, so codes that differ only in case still
            // go to the factor lookup.
            if (sourceUnit.Equals(targetUnit))
                return value;

            var conversionFactor = Instance.GetByIdUnidadOrigenIdUnidadDestino(sourceUnit, targetUnit);
            if (conversionFactor != null)
                return value * (double)conversionFactor.FactorConversionUnidades;
            return value;
        }

        public static decimal GetPriceQuantity(decimal value, string sourceUnit)
        {
            // If the reference unit comes back null or equal to sourceUnit, GetQuantity returns
            // value unchanged.
            return GetQuantity(value, sourceUnit, DominioUnidadService.GetUnidadReferenciaPrecio(sourceUnit));
        }

        public static decimal GetBaseQuantity(decimal value, string sourceUnit)
        {
            return GetQuantity(value, sourceUnit, DominioUnidadService.GetUnidadReferenciaBase(sourceUnit));
        }

        public static decimal GetQuantity(decimal value, string sourceUnit, string targetUnit)
        {
            if (sourceUnit == null || targetUnit == null)
                return value;

            if (sourceUnit.Equals(targetUnit))
                return value;

            var conversionFactor = Instance.GetByIdUnidadOrigenIdUnidadDestino(sourceUnit, targetUnit);
            // Example: value 2 with a stored factor of 1000 gives 2000.
            if (conversionFactor != null)
                return value * conversionFactor.FactorConversionUnidades;
            return value;
        }

        public static decimal GetPrice(decimal value, string sourceUnit, string targetUnit)
        {
            if (sourceUnit == null || targetUnit == null)
                return value;

            if (sourceUnit.Equals(targetUnit))
                return value;

            var conversionFactor = Instance.GetByIdUnidadOrigenIdUnidadDestino(sourceUnit, targetUnit);
            // Prices move inversely to quantities: value 500 with factor 1000 gives 0.5. A zero
            // factor yields 0 instead of throwing DivideByZeroException.
            if (conversionFactor != null)
                return conversionFactor.FactorConversionUnidades==0? 0 : value / conversionFactor.FactorConversionUnidades;
            return value;
        }

        public static decimal? GetConversionFactor(string sourceUnit, string targetUnit)
        {
            // There is no null or equal-unit shortcut here; the lookup decides, and null means no
            // factor is stored.
            var conversionFactor = Instance.GetByIdUnidadOrigenIdUnidadDestino(sourceUnit, targetUnit);
            if (conversionFactor != null)
                return conversionFactor.FactorConversionUnidades;
            return null;
        }

        #endregion

        /// <summary>
        /// Singleton instance.
        /// </summary>
        public static ConversionUnidadesService Instance
        {
            get
            {
                // The instance is created on first use and reused for every later lookup.
                if (instance == null)
                    instance = new ConversionUnidadesService();
                return instance;
            }
        }
    }
}
