/*
 * Implements a grid custom summary that adds up a quantity column across rows and converts each
 * value to a target unit when the band has a unit column. The grid calls Begin to reset the total
 * and detect that column, Aggregate once per row, and End to add the unit to the display format
 * and return the decimal total. Conversion factors are fetched once per source-and-target pair and
 * kept in a static cache that all instances share.
 */
using System;
using System.Collections.Generic;
using Obvobex.Zennolin.Services;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class QuantitySummaryCalculator : ICustomSummaryCalculator
    {
        decimal total;
        /// <summary>
        /// True when the band has the unit column. It is set in Begin and read by Aggregate and
        /// End.
        /// </summary>
        bool hasUnidadBase;
        string unitField, quantityField;
        /// <summary>
        /// detectedUnitDomain keeps the first non-null unit value that Aggregate sees, and End uses
        /// it to name a unit when targetUnit is null.
        /// </summary>
        string targetUnit, detectedUnitDomain;
        /// <summary>
        /// The cache is created lazily in Begin, so GetQuantity needs Begin to have run first. It
        /// lasts as long as the static field.
        /// </summary>
        static Dictionary<string, decimal> conversionCache;

        public QuantitySummaryCalculator(string targetunit, string quantityField, string unitField)
        {
            this.TargetUnit = targetunit;
            this.QuantityField = quantityField;
            this.UnitField = unitField;
        }

        public string QuantityField
        {
            get { return quantityField; }
            set { quantityField = value; }            
        }

        public string UnitField
        {
            get { return unitField; }
            set { unitField = value; }
        }

        public string TargetUnit
        {
            get { return targetUnit; }
            set { targetUnit = value; }
        }

        #region Implementación de ICustomSummaryCalculator

        public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
        {
            object quantity = row.Cells[quantityField].Value;
            // A null or DBNull quantity adds nothing to the total.
            if (quantity == null || quantity == DBNull.Value) return;

            decimal qty = Convert.ToDecimal(quantity);
            // Without the unit column, or when a row's unit is null or DBNull, the raw quantity is
            // added unconverted.
            object sourceUnit = (hasUnidadBase ? row.Cells[unitField].Value : null);
            if (sourceUnit != null && ((object)sourceUnit != DBNull.Value))
            {
                total += GetQuantity(qty, sourceUnit.ToString());
                if(detectedUnitDomain == null)
                    detectedUnitDomain = sourceUnit.ToString();
                
            }
            else
            {
                total += qty;
            }
        }

        public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            if (conversionCache == null)
                conversionCache = new Dictionary<string, decimal>();

            total = 0m;
            hasUnidadBase = rows.Band.Columns.Exists(unitField);
            summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            if (hasUnidadBase)
            {
                string tgUnit = targetUnit;
                // With no target unit set, the label shows the base reference unit of the first
                // unit found, the unit each value was converted to.
                if (tgUnit == null && detectedUnitDomain != null)
                {
                    tgUnit = DominioUnidadService.GetUnidadReferenciaBase(detectedUnitDomain);
                }
                string displayFormat = summarySettings.DisplayFormat;
                if (displayFormat == null)
                {
                    displayFormat = "{0:N2} ("+tgUnit+")";
                }
                else
                {
                    // Everything from the first " (" onward is dropped and the current unit is
                    // appended, so "{0:N2} (A)" with unit B becomes "{0:N2} (B)" and repeated runs
                    // don't stack labels.
                    int left = displayFormat.IndexOf(" (");
                    if (left >= 0) displayFormat = displayFormat.Substring(0, left);
                    displayFormat = displayFormat + " (" + tgUnit + ")";
                }
                summarySettings.DisplayFormat = displayFormat;
            }

            // Without a unit column, the total is still returned and the display format is left as
            // it was.
            return total;
        }

        #endregion

        decimal GetQuantity(decimal value, string sourceUnit)
        {
            // When targetUnit is null, each row is converted to the base reference unit of its own
            // unit.
            string targetUnit = this.targetUnit ?? DominioUnidadService.GetUnidadReferenciaBase(sourceUnit);
            if (sourceUnit == null || targetUnit == null || sourceUnit == targetUnit)
                return value;

            decimal conversionFactor = decimal.One;
            string conversionKey = sourceUnit + "|" + targetUnit;
            if (!conversionCache.TryGetValue(conversionKey, out conversionFactor))
            {
                // A pair with no factor uses 1, and that 1 is cached too, so the service is not
                // asked about that pair again.
                conversionFactor = ConversionUnidadesService.GetConversionFactor(sourceUnit, targetUnit) ?? decimal.One;
                conversionCache.Add(conversionKey, conversionFactor);
            }

            // With a factor of 1000, a quantity of 2.5 becomes 2500.
            return value * conversionFactor;
        }
    }    
}
