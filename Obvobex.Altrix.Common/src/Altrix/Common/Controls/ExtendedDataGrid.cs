/*
 * Custom drawing and summary logic for Infragistics UltraGrid. Each draw filter's constructor
 * registers it through the grid's DrawFilter property. One filter picks summary-footer and
 * cell-content phases by two switches. The other paints each cell of a column whose key starts
 * with "Porcentaje" as a highlighted bar with the value as text. QuantitySummaryCalculator is a
 * custom summary that the grid drives as Begin, then Aggregate per row, then End. It totals a
 * quantity column and, when the band has a unit column, converts each row through a static factor
 * cache shared by all instances and labels the result with the unit. ExportGridToExcelEventArgs
 * carries an exporter and a group-header switch through a cancellable event.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Excel;

using Obvobex.Altrix.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Obvobex.Altrix.Common.Controls
{
    public partial class ExtendedDataGridDrawingFilter : Infragistics.Win.IUIElementDrawFilter
    {
        /// <summary>
        /// SummaryTextPhase and ContentPhase are raw DrawPhase flag values that GetPhasesToFilter
        /// ORs into a single mask.
        /// </summary>
        private const DrawPhase SummaryTextPhase = (DrawPhase)8192;

        private const DrawPhase ContentPhase = (DrawPhase)16;

        /// <summary>
        /// Read on every GetPhasesToFilter call, so a change applies to the next elements the grid
        /// asks about.
        /// </summary>
        private bool commentCell;

        private bool hideHeaderSummaries;

        #region Constructor

        /// <summary>
        /// Assigning DrawFilter replaces whatever filter the grid already had, so this and
        /// PercentDrawingFilter cannot both be active on one grid.
        /// </summary>
        public ExtendedDataGridDrawingFilter(UltraGrid grid)
        {
            grid.DrawFilter = this;
        }

        #endregion

        public bool HideHeaderSummaries
        {
            get { return this.hideHeaderSummaries; }
            set { this.hideHeaderSummaries = value; }
        }

        public bool CommentCell
        {
            get { return this.commentCell; }
            set { this.commentCell = value; }
        }

        /// <summary>
        /// With neither switch on, or another element type, the mask stays 0 and the grid draws the
        /// element itself.
        /// </summary>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            DrawPhase phases = (DrawPhase)0;

            if (hideHeaderSummaries && drawParams.Element is SummaryFooterUIElement)
            { phases |= SummaryTextPhase; }
            
            if (commentCell && drawParams.Element is EmbeddableUIElementBase)
            {
                phases |= ContentPhase;
            }

            return phases;
        }
    }

    public class PercentDrawingFilter : Infragistics.Win.IUIElementDrawFilter
    {
        private const DrawPhase ContentPhase = (DrawPhase)16;

        UltraGrid grid;

        #region Constructor
        
        /// <summary>
        /// The grid is kept so its Font can be used for the percentage text; assigning DrawFilter
        /// replaces any earlier filter.
        /// </summary>
        public PercentDrawingFilter(UltraGrid grid)
        {
            this.grid = grid;
            grid.DrawFilter = this;
        }

        #endregion

        #region IUIElementDrawFilter Members

        /// <summary>
        /// Every embeddable element asks for the content phase; the column check happens in
        /// DrawElement, which returns false for other columns so they draw normally.
        /// </summary>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if ((drawParams.Element is EmbeddableUIElementBase))
            {
                return ContentPhase;
            }

            return (DrawPhase)0;
        }

        #endregion

        #region Draw Filter

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is EmbeddableUIElementBase
                && drawParams.DrawPhase == ContentPhase)
            {
                // The embeddable element sits inside a cell element, and walking up to it yields
                // the UltraGridCell; a missing cell element or cell returns false to leave default
                // drawing.
                CellUIElement cellElement = (CellUIElement)drawParams.Element.GetAncestor(typeof(CellUIElement));

                if (cellElement == null) return false;

                UltraGridCell cell = cellElement.Cell;

                if (cell == null) return false;

                if (cell.Column.Key.StartsWith("Porcentaje"))
                {
                    // A null or DBNull value returns false, so the grid draws the cell as usual.
                    if ((cell.Value == null) || (cell.Value == DBNull.Value))
                        return false;

                    // The single-space format is set on the whole column; the comparison stops it
                    // being reassigned on every cell paint.
                    if (cell.Column.Format != " ")
                        cell.Column.Format = " ";

                    int nBaseWidth = drawParams.Element.RectInsideBorders.Width;
                    double noRatio = Convert.ToDouble(cell.Value);
                    // Bar width is value percent of the inner width, truncated: width 120 and
                    // value 37.5 give 45 pixels, while 150 gives 180, which the next check clamps
                    // to 120.
                    int nRatio = (int)(((nBaseWidth * noRatio) / (double)100));

                    if (nRatio > nBaseWidth)
                    { nRatio = nBaseWidth; }

                    Rectangle rcHighlightRatio = new Rectangle(drawParams.Element.RectInsideBorders.X, drawParams.Element.RectInsideBorders.Y, nRatio, drawParams.Element.RectInsideBorders.Height);


                    // Crea el origen de brocha para resaltar en el control 
                    using (Brush backBrush = new SolidBrush(SystemColors.Highlight))
                    {
                        // Llena el rectángulo resaltado 
                        drawParams.Graphics.FillRectangle(backBrush, rcHighlightRatio);
                    }


                    // Dibuja el número dentro del control 

                    Font theFont = grid.Font;

                    // N2 uses the current culture, so 37.5 shows as "37.50%" with that culture's
                    // separators.
                    string thestring = noRatio.ToString("N2") + "%";

                    int sizeXOfString = (int)drawParams.Graphics.MeasureString(thestring, theFont).Width;

                    // Centres the text horizontally in the cell's inner rectangle: X 10, width 120
                    // and text 40 wide give 10 + 60 - 20 = 50; Y is just 2 pixels below the top.
                    int XOfString = cellElement.RectInsideBorders.X + (cellElement.RectInsideBorders.Width / 2);

                    XOfString -= sizeXOfString / 2;

                    int YOfString = cellElement.RectInsideBorders.Y + 2;

                    // Crea un origen de brocha para dibujar texto 
                    using (Brush textBrush = new SolidBrush(Color.Maroon))
                    {
                        // Dibuja el texto en el control 
                        drawParams.Graphics.DrawString(thestring, theFont, textBrush, XOfString, YOfString);
                    }

                    // Returning true reports the content phase as drawn here, in place of the
                    // grid's own drawing.
                    return true;
                }
            }

            return false;
        }

        #endregion
    }

    #region class QuantitySummaryCalculator

    public class QuantitySummaryCalculator : ICustomSummaryCalculator
    {
        decimal total = 0;
        bool hasUnidadBase = false;

        string unitField;
        string quantityField;
        string targetUnit;

        /// <summary>
        /// The first non-null unit string seen in a run; EndCustomSummary derives the label's base
        /// unit from it when no target unit is set.
        /// </summary>
        string detectedUnitDomain;

        /// <summary>
        /// Shared by all instances and created in BeginCustomSummary, so GetQuantity relies on
        /// Begin having run; keys are "source|target" and values are factors.
        /// </summary>
        private static Dictionary<string, decimal> conversionCache;

        #region Constructor

        /// <summary>
        /// A null targetunit makes each row convert to the base reference unit of its own unit.
        /// </summary>
        public QuantitySummaryCalculator(string targetunit, string quantityField, string unitField) 
        {
            this.TargetUnit = targetunit;
            this.QuantityField = quantityField;
            this.UnitField = unitField;
        }

        #endregion

        #region Properties

        public string QuantityField
        {
            get { return this.quantityField; }
            set { this.quantityField = value; }
        }

        public string UnitField
        {
            get { return this.unitField; }
            set { this.unitField = value; }
        }


        public string TargetUnit
        {
            get { return this.targetUnit; }
            set { this.targetUnit = value; }
        }


        #endregion


        #region Interface

        public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
        {
            // Unlike the unit column, the quantity column's existence is not checked before it is
            // read.
            object objCant = row.Cells[quantityField].Value;

            if (objCant == null || objCant == DBNull.Value) return;

            decimal cant = Convert.ToDecimal(objCant);

            // The unit is read only when BeginCustomSummary found the unit column; otherwise every
            // quantity is added unchanged.
            object objSourceUnit = hasUnidadBase ? row.Cells[unitField].Value : null;

            if (objSourceUnit != null && objSourceUnit != DBNull.Value)
            {
                // Suma (convirtiendo)
                total += GetQuantity(cant, objSourceUnit.ToString());

                // Detecta el dominio de unidades utilizado: en caso de mezcla, toma el primero
                if (this.detectedUnitDomain == null)
                {
                    this.detectedUnitDomain = objSourceUnit.ToString();
                }
            }
            else
            {
                // Suma
                total += cant;
            }
        }


        public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            if (conversionCache == null) { conversionCache = new Dictionary<string, decimal>(); }
    
            this.total = 0;
            this.detectedUnitDomain = null;
            // This existence check decides whether conversion and relabelling happen at all in
            // this run.
            this.hasUnidadBase = rows.Band.Columns.Exists(this.unitField);

            summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }


        /// <summary>
        /// Without a unit column the display format is left untouched and only the raw total is
        /// returned.
        /// </summary>
        public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            if (this.hasUnidadBase)
            {
                string unidadReferenciaBase = this.targetUnit;

                // An explicit targetUnit wins; otherwise the base unit of the first detected unit
                // is used, matching what GetQuantity converted to when all rows share a domain.
                if (unidadReferenciaBase == null && this.detectedUnitDomain != null)
                {
                    unidadReferenciaBase = DominioUnidadService.GetUnidadReferenciaBase(this.detectedUnitDomain);
                }

                // Actualiza la etiqueta para indicar que el valor está expresado en unidad base
                string oldDisplayFormat = summarySettings.DisplayFormat;
                
                // With no format set, the value gets two decimals followed by the unit in
                // parentheses.
                if (oldDisplayFormat == null) { oldDisplayFormat = "{0:N2} (" + unidadReferenciaBase + ")"; }
                else
                {
                    // Any earlier " (unit)" suffix is cut before appending, so recalculation does
                    // not stack suffixes: "{0:N2} (A)" becomes "{0:N2} (B)".
                    int ixParentesis = oldDisplayFormat.IndexOf(" (");

                    if (ixParentesis >= 0) { oldDisplayFormat = oldDisplayFormat.Substring(0, ixParentesis); }
                    oldDisplayFormat = oldDisplayFormat + " (" + unidadReferenciaBase + ")";
                }

                summarySettings.DisplayFormat = oldDisplayFormat;
            }

            return total;
        }

        #endregion

        private decimal GetQuantity(decimal value, string sourceUnit)
        {
            // With no target unit the quantities are converted to their domain's base unit, the
            // one the label shows.
            string targetUnit = this.targetUnit ?? DominioUnidadService.GetUnidadReferenciaBase(sourceUnit);
            // The same unit or an unresolved target returns the value with no lookup; Aggregate
            // never passes a null unit, since it filters nulls first.
            if (sourceUnit == null || targetUnit == null || sourceUnit == targetUnit) return value;

            decimal factor = 1;
            string key = sourceUnit + "|" + targetUnit;

            // Each pair is fetched once; a missing factor is stored as 1, so such units are summed
            // unchanged and not queried again. For example, 2.5 with a factor of 1000 gives 2500.
            if (!conversionCache.TryGetValue(key, out factor))
            {
                factor = ConversionUnidadesService.GetConversionFactor(sourceUnit, targetUnit) ?? 1;
                conversionCache.Add(key, factor);
            }

            return value * factor;
        }
    }

    #endregion


    #region class ExportGridToExcelEventArgs 

    /// <summary>
    /// Cancel comes from CancelEventArgs; ExportGroupHeaders starts as true until a handler changes
    /// it.
    /// </summary>
    public class ExportGridToExcelEventArgs : System.ComponentModel.CancelEventArgs
    {
        private UltraGridExcelExporter exporter;

        private bool exportGroupHeaders = true;

        #region Constructor

        public ExportGridToExcelEventArgs( UltraGridExcelExporter exporter )
        {
            this.exporter = exporter;

        }

        #endregion

        public UltraGridExcelExporter Exporter
        {
            get { return this.exporter; }
        }
        
        public bool ExportGroupHeaders
        {
            get { return this.exportGroupHeaders; }
            set { this.exportGroupHeaders = value; }
        }
    }

    #endregion 
}
