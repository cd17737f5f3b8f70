/*
 * Extends the Infragistics UltraChart so it can be fed from an EntityView. When the view's binding
 * source gets a new data source, the list is turned into a DataTable that holds the X field
 * followed by the semicolon-separated Y fields; for Gantt charts the table is passed through or
 * built by the list's own ToDataSet method. Excluded columns are then hidden, Gantt column
 * mappings are resolved and the chart is rebound. Gantt charts can also add a precedences layer
 * that follows the clicked task, and can let one task be dragged onto another, with validation and
 * the move handed to events or to built-in defaults. Custom tooltips work by registering the
 * control as a label renderer that raises DisplayCustomTooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Obvobex.Altrix.Model;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Obvobex.Altrix.Common.Properties;
using System.Data;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core.Primitives;
using System.Drawing.Design;
using Infragistics.UltraChart.Shared.Events;
using System.Collections.Generic;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Implements IRenderLabel so that, once UseCustomTooltips stores this instance in LabelHash
    /// under CUSTOM_FORMAT, the chart calls back into ToString(Hashtable) to build each tooltip.
    /// </summary>
    public class ChartControl : Infragistics.Win.UltraWinChart.UltraChart, Infragistics.UltraChart.Resources.IRenderLabel
    {
        #region FIELDS

        /// <summary>
        /// Source of the chart data; its BindingSource.DataSourceChanged event drives every reload
        /// through BindingSource_DataSourceChanged.
        /// </summary>
        private EntityView view;
        /// <summary>
        /// Raw semicolon-separated list of value columns; yFields holds the same list already
        /// split.
        /// </summary>
        private string yField;
        /// <summary>
        /// Value columns in order; they follow the X column in the converted table, so the Y field
        /// at index 0 becomes table column 1.
        /// </summary>
        private string[] yFields;
        private string xField;
        /// <summary>
        /// BindingSource filter expression applied while rows are copied and removed again
        /// afterwards; null or empty means no filter.
        /// </summary>
        private string filter;
        private bool showLinks;
        /// <summary>
        /// Gantt primitive picked by the last click on a task, or null after a click on empty
        /// space; each change triggers InvalidateLayers so the custom layer can redraw.
        /// </summary>
        private Primitive clickedPrimitive;
        private string columnasExcluidas;
        /// <summary>
        /// Names split from ColumnasExcluidad; each one that exists in the converted table is
        /// hidden from the chart after every reload.
        /// </summary>
        private string[] excludedCols;
        private bool useCustomTooltips;
        /// <summary>
        /// Hit-test result captured on mouse down; a drag only starts while it is not null, and
        /// mouse up clears it.
        /// </summary>
        private ChartDataEventArgs dragData;
        /// <summary>
        /// ID of the time entry under the cursor during the last DragOver, or null when no Gantt
        /// item is there; OnDragDrop uses it as the drop target.
        /// </summary>
        private long? dropIdOF;
        /// <summary>
        /// Area around the mouse-down point that the pointer must leave before a drag starts;
        /// Rectangle.Empty means no drag is pending.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Backing field for AllowGanttDragAndDrop; it only has an effect together with a Gantt
        /// ChartType, through DragAndDropAllowed.
        /// </summary>
        private bool allowGanttDragAndDrop;

        #endregion

        #region DELEGATES

        /// <summary>
        /// Signature for handlers that decide whether sourceRow may be dropped on targetRow; the
        /// returned bool sets the drag effect to Move or leaves it at None.
        /// </summary>
        [Serializable]
        public delegate bool DropGanttDataValidateHandler(DataRow sourceRow, DataRow targetRow);

        /// <summary>
        /// Signature for handlers that carry out the drop; when one is attached it replaces the
        /// built-in time shift in MoveGanttData entirely.
        /// </summary>
        [Serializable]
        public delegate void DropGanttDataMoveHandler(DataRow sourceRow, DataRow targetRow);

        #endregion

        #region EVENTS

        ///<summary>
        ///Occurs when the Chart needs to display a custom tooltip.
        ///</summary>
        ///<remarks>It is requiered to set the <see cref="Infragistics.Win.UltraWinChart.UltraChart.Tooltips">Tooltips</see> 
        ///property and the <see cref="UseCustomTooltips">UseCustomTooltips</see> 
        ///property to true in order to trigger this event.</remarks>
        public event DisplayCustomTooltipEventHandler DisplayCustomTooltip;

        ///<summary>
        ///Occurs when the user try to drop a datarow in a gantt chart.
        ///This is applicable only to the drag and drop in the chart object
        ///</summary>
        [System.ComponentModel.Category("Drag Drop")]
        [System.ComponentModel.Description("Method for validating Datarows compatibility when moving gantt tasks in a drag and drop action")]
        public event DropGanttDataValidateHandler DropGanttDataValidate;

        ///<summary>
        ///Occurs when a datarow is dropped on a task of the gantt chart.
        ///This is applicable only to the drag and drop in the chart object
        ///</summary>
        [System.ComponentModel.Category("Drag Drop")]
        [System.ComponentModel.Description("Method for moving Datarows when a drop action is fired in a gantt chart")]
        public event DropGanttDataMoveHandler DropGanttDataMove;

        #endregion

        #region COLUMNS

        

        /// <summary>
        /// Column ordinal for the link-from mapping, resolved by ConfigureGanttChart through
        /// GetColumnIndex; it holds -1 when no mapping was given or the name is not in the table.
        /// </summary>
        internal int LinkFromColumn 
        {
        	get 
        	{ 
        		return iLinkFromColumn; 
        	}
        	set 
        	{ 
        		iLinkFromColumn = value; 
        	}
        }
        #endregion

        #region METHODS

        /// <summary>
        /// All appearance defaults come from InitializeLayout; data is loaded later, only when the
        /// assigned View reports a new data source.
        /// </summary>
        public ChartControl()
        {
            this.InitializeLayout();
        }

        #endregion

        #region PROPERTIES

        [System.ComponentModel.Browsable(true)]
        [DefaultValue(null)]
        [Description("List of columns to exclude from the chart, separated by a colon")]
        public string ColumnasExcluidad
        {
            get { return columnasExcluidas; }
            // The value is split on semicolons right away, so it must not be null; "A;B" hides
            // columns A and B at the next reload.
            set { columnasExcluidas = value; excludedCols = columnasExcluidas.Split(';'); }
        }

        [System.ComponentModel.Browsable(false)]
        public Primitive ClickedPrimitive
        {
            get
            {
                return this.clickedPrimitive;
            }
            set
            {
                // Setting this does not redraw; the click handlers call InvalidateLayers
                // themselves after changing the field.
                this.clickedPrimitive = value;
            }
        }

        [DefaultValue(false)]
        public EntityView View
        {
            get { return view; }
            set
            {
                view = value;
                // Only subscribes to the binding source; nothing is converted until that source
                // raises DataSourceChanged. No subscription is made in design mode.
                if (!DesignMode && view != null)
                { view.BindingSource.DataSourceChanged += BindingSource_DataSourceChanged; }
            }
        }

        ///<summary>
        ///Determines whether lines should be drawn between linked time entries
        ///</summary>
        [DefaultValue(false)]
        [Description("Determines whether lines should be drawn between linked time entries")]
        public bool ShowGanttLinks
        {
            get { return this.showLinks; }
            set
            {
                // Read only in OnLoad, so it must be set before the control loads to add the
                // precedences layer.
                this.showLinks = value;
            }
        }

        [DefaultValue(null)]
        public string YField
        {
            get { return yField; }
            // Splits right away, so the value must not be null; "Sales;Cost" gives two value
            // columns, Sales at table column 1 and Cost at column 2.
            set { yField = value; yFields = yField.Split(';'); }
        }

        [DefaultValue(null)]
        public string XField
        {
            get { return xField; }
            set { xField = value; }
        }

        [DefaultValue(null)]
        public string Filter
        {
            get { return filter; }
            // Expression in BindingSource filter syntax, applied in both table-building overloads
            // of ConvertToDataSet.
            set { filter = value; }
        }

        ///<summary>
        /// Gets or sets a value indicating whether custom tooltips should be used.
        ///</summary>
        ///<remarks>
        ///In order to invoke a <see cref="DisplayCustomTooltip">DisplayCustomTooltip</see> event, it is required to set 
        ///<see cref="Infragistics.Win.UltraWinChart.UltraChart.Tooltips">Tooltips</see> property to 
        ///<see cref="TooltipStyle.Custom">Custom</see>.
        ///</remarks>
        [DefaultValue(false)]
        public bool UseCustomTooltips
        {
            get { return this.useCustomTooltips; }
            set
            {
                // Acts only on a real change, so setting the same value twice does not touch the
                // tooltip settings or LabelHash.
                if (value != this.useCustomTooltips)
                {
                    this.useCustomTooltips = value;
                    if (!DesignMode)
                    {
                        if (this.useCustomTooltips)
                        {
                            // A Custom format whose string refers to the CUSTOM_FORMAT key makes
                            // the chart look that key up in LabelHash and render it through this
                            // control's ToString(Hashtable).
                            this.Tooltips.Format = TooltipStyle.Custom;
                            this.Tooltips.FormatString = "<CUSTOM_FORMAT>";
                            if (this.LabelHash == null)
                            {
                                Hashtable labelHash = new Hashtable();
                                this.LabelHash = labelHash;
                            }
                            else
                            {
                                // Hashtable.Add throws on a duplicate key, so any earlier
                                // CUSTOM_FORMAT entry is removed before this instance is added.
                                LabelHash.Remove("CUSTOM_FORMAT");
                            }

                            LabelHash.Add("CUSTOM_FORMAT", this);
                        }
                        else
                        {
                            // Turning custom tooltips off restores a label-plus-value format and
                            // drops the renderer entry, so ToString(Hashtable) is no longer
                            // called.
                            this.Tooltips.Format = TooltipStyle.LabelPlusDataValue;
                            this.Tooltips.FormatString = "<ITEM_VALUE>-<DATA_VALUE>";
                            if (this.LabelHash != null)
                            {
                                this.LabelHash.Remove("CUSTOM_FORMAT");
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region DESIGNER GENERATED METHODS

        /// <summary>
        /// Sets fixed appearance defaults: axis label fonts and alignment, scroll scales on the X
        /// axes only, a custom skin of five gradient paint elements that the chart uses for its
        /// series, Gantt percentage and link styles, and tooltip colours.
        /// </summary>
        protected void InitializeLayout()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement5 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GanttChartAppearance ganttChartAppearance = new Infragistics.UltraChart.Resources.Appearance.GanttChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement6 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement7 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            // Axis
            // 
            // Axis -> X            
            this.Axis.X.Extent = 100;
            this.Axis.X.Labels.Flip = false;
            this.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.X.Labels.OrientationAngle = 0;
            this.Axis.X.Labels.SeriesLabels.Flip = false;
            this.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.X.LineEndCapStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Pointed;
            this.Axis.X.LineThickness = 1;
            this.Axis.X.ScrollScale.Height = 10;
            this.Axis.X.ScrollScale.Visible = true;
            this.Axis.X.ScrollScale.Width = 15;
            this.Axis.X.TickmarkInterval = (double)0;
            this.Axis.X2.Labels.Flip = false;
            this.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.X2.Labels.OrientationAngle = 0;
            this.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.X2.ScrollScale.Height = 10;
            this.Axis.X2.ScrollScale.Visible = true;
            this.Axis.X2.ScrollScale.Width = 15;
            this.Axis.X2.TickmarkInterval = (double)0;
            this.Axis.Y.Extent = 110;
            this.Axis.Y.Labels.Flip = false;
            this.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Axis.Y.Labels.OrientationAngle = 0;
            this.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y.LineEndCapStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Pointed;
            this.Axis.Y.LineThickness = 1;
            this.Axis.Y.ScrollScale.Height = 10;
            this.Axis.Y.ScrollScale.Visible = false;
            this.Axis.Y.ScrollScale.Width = 15;
            this.Axis.Y.TickmarkInterval = (double)0;
            this.Axis.Y2.Labels.Flip = false;
            this.Axis.Y2.Labels.OrientationAngle = 0;
            this.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y2.ScrollScale.Height = 10;
            this.Axis.Y2.ScrollScale.Visible = false;
            this.Axis.Y2.ScrollScale.Width = 15;
            this.Axis.Y2.TickmarkInterval = (double)0;
            this.Axis.Z.Labels.Flip = false;
            this.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.Z.Labels.OrientationAngle = 0;
            this.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Z.ScrollScale.Height = 10;
            this.Axis.Z.ScrollScale.Visible = false;
            this.Axis.Z.ScrollScale.Width = 15;
            this.Axis.Z.TickmarkInterval = (double)0;
            this.Axis.Z2.Labels.Flip = false;
            this.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Axis.Z2.Labels.OrientationAngle = 0;
            this.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Z2.ScrollScale.Height = 10;
            this.Axis.Z2.ScrollScale.Visible = false;
            this.Axis.Z2.ScrollScale.Width = 15;
            this.Axis.Z2.TickmarkInterval = (double)0;
            // 
            // Border
            // 
            this.Border.CornerRadius = 5;
            // 
            // ColorModel
            // 
            this.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            // The five skin elements below share the same gradient style and a transparent stroke;
            // only their start and stop colours differ.
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.LinearGradient;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(162)))), ((int)(((byte)(36)))));
            paintElement1.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement1.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(244)))), ((int)(((byte)(17)))));
            paintElement1.Stroke = System.Drawing.Color.Transparent;
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.LinearGradient;
            paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(108)))), ((int)(((byte)(176)))));
            paintElement2.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement2.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            paintElement2.Stroke = System.Drawing.Color.Transparent;
            paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.LinearGradient;
            paintElement3.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(0)))), ((int)(((byte)(5)))));
            paintElement3.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement3.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(117)))), ((int)(((byte)(16)))));
            paintElement3.Stroke = System.Drawing.Color.Transparent;
            paintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.LinearGradient;
            paintElement4.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(190)))), ((int)(((byte)(2)))));
            paintElement4.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement4.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(81)))));
            paintElement4.Stroke = System.Drawing.Color.Transparent;
            paintElement5.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.LinearGradient;
            paintElement5.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(122)))), ((int)(((byte)(10)))));
            paintElement5.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement5.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(208)))), ((int)(((byte)(66)))));
            paintElement5.Stroke = System.Drawing.Color.Transparent;
            // The skin's colour model takes the series fills from this list in order.
            this.ColorModel.Skin.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
            paintElement1,
            paintElement2,
            paintElement3,
            paintElement4,
            paintElement5});
            // Null data points are drawn as flat, dotted lines.
            this.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            // Gantt bars show the completed share of a task in paintElement6 and the rest in
            // paintElement7.
            paintElement6.Fill = System.Drawing.Color.Yellow;
            ganttChartAppearance.CompletePercentagesPE = paintElement6;
            paintElement7.Fill = System.Drawing.Color.White;
            ganttChartAppearance.EmptyPercentagesPE = paintElement7;
            // Style for the chart's built-in link lines; OnLoad turns those lines off when the
            // precedences layer is used.
            ganttChartAppearance.LinkLineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            ganttChartAppearance.LinkLineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            ganttChartAppearance.LinkLineStyle.MidPointAnchors = false;
            ganttChartAppearance.LinkLineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            ganttChartAppearance.OwnersLabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.GanttChart = ganttChartAppearance;
            this.TitleBottom.Visible = false;
            // 
            // Tooltips
            //             
            this.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.Tooltips.UseControl = false;
            this.EmptyChartText = string.Empty;
            // The background image is loaded only at runtime, so the designer does not draw it.
            if (!DesignMode)
            {
                this.BackgroundImage = Resources.ChartBG;
            }
        }

        #endregion

        #region REIMPLEMENT

        /// <summary>
        /// Gantt-specific setup happens here rather than in the constructor, because ChartType and
        /// ShowGanttLinks must already hold their final values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode) { return; }
            if (this.ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart && ShowGanttLinks)
            {
                // The built-in link lines are switched off and PrecedencesGanttLayer is added as a
                // user layer. UserLayerIndex draws Default first and then the new layer on top of
                // it.
                this.GanttChart.ShowLinks = false;
                // Click tracking is wired only in this mode, because the precedences layer is what
                // reacts to clickedPrimitive.
                ChartDataClicked += ChartControl_ChartDataClicked;
                Layer.Add("PrecedencesGanttLayer", new PrecedencesGanttLayer());
                UserLayerIndex = new string[] { "Default", "PrecedencesGanttLayer" };
                this.InvalidateLayers();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // Hit-tests through the Gantt component whatever the chart type; a null result means
            // the click fell on no data item.
            ChartDataEventArgs evt = this.GanttChart.ChartComponent.GetChartInfoFromPoint(e.Location);
            if (evt == null)
            {
                // A redraw is requested only when a selection existed, so repeated clicks on empty
                // space do not invalidate the layers.
                bool toInvalidate = this.clickedPrimitive != null;
                this.clickedPrimitive = null;
                if (toInvalidate) { this.InvalidateLayers(); }
            }
        }

        private void ChartControl_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
            // Non-Gantt primitives are ignored, and clicking the task that is already selected
            // does nothing.
            if (e.Primitive.DataPoint is GanttItem && this.clickedPrimitive != e.Primitive)
            {
                this.clickedPrimitive = e.Primitive;
                this.InvalidateLayers();
            }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Each reload starts by clearing the old data source and exclusions. The chart therefore
        /// never keeps hidden-column indexes from an earlier table whose column order may differ.
        /// </summary>
        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            this.Data.DataSource = null;
            this.Data.excludedColumns.Clear();
            // Picks the right ConvertToDataSet overload for whatever view.List holds; a null table
            // leaves the chart with no data.
            DataTable dt = ConvertToDataSet(view.List);
            this.Data.DataSource = dt;

            // Exclusion works by column index, so names not present in the new table are skipped
            // quietly.
            if (excludedCols != null)
            {
                foreach (var col in excludedCols)
                {
                    if (dt.Columns.Contains(col))
                    {
                        this.Data.IncludeColumn(dt.Columns.IndexOf(col), false);
                    }
                }
            }

            // The custom layer exists only when OnLoad added it, and it needs the same data as the
            // chart.
            if (this.Layer.ContainsKey("PrecedencesGanttLayer"))
            {
                ((PrecedencesGanttLayer)this.Layer["PrecedencesGanttLayer"]).DataSource = this.Data.DataSource;
            }

            // Runs after the table is assigned, because GetColumnIndex resolves names and
            // ConfigureGanttChart sets the primary key through the chart's DataSource. DataBind
            // then draws with the resolved mappings.
            ConfigureGanttChart();
            this.DataBind();
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Dispatches on the runtime type. A DataSet that has tables uses its first table, and an
        /// ITypedList goes to the typed-list overload. Anything else is cast to DataTable; when
        /// that cast fails the overload receives null and returns null.
        /// </summary>
        protected DataTable ConvertToDataSet(object data)
        {
            if (data is DataSet && ((DataSet)data).Tables.Count > 0) { return ConvertToDataSet(((DataSet)data).Tables[0]); }

            IList list = data as IList;
            if (list is System.ComponentModel.ITypedList)
            {
                return ConvertToDataSet((System.ComponentModel.ITypedList)list);
            }
            else
            {
                return ConvertToDataSet(data as DataTable);
            }
        }

        /// <summary>
        /// Builds a narrow table from a typed entity list: the X field first, then each Y field,
        /// with column types taken from the list's property descriptors. The DateTime axis settings
        /// are changed as a side effect.
        /// </summary>
        protected DataTable ConvertToDataSet(System.ComponentModel.ITypedList list)
        {
            if (list == null) { return null; }
            // For Gantt charts, a ToDataSet method on the list found by EntityUtil.GetMethod is
            // preferred. It is called with a single false argument and its first table is charted
            // unchanged; without such a method the generic build below runs.
            if (this.ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart)
            {
                System.Reflection.MethodInfo method = EntityUtil.GetMethod(list, "ToDataSet", 1);
                if (method != null)
                {
                    DataSet ds = (DataSet)method.Invoke(list, new object[] { false });
                    return ds.Tables[0];
                }
            }
            //Tabla final
            DataTable dataTable = null;

            //Propiedades del tipo que necesitamos para validar los tipos
            System.ComponentModel.PropertyDescriptorCollection _properties = list.GetItemProperties(null);

            //Creamos una tabla con las columnas conocidas
            dataTable = new DataTable();
            // XField and every Y field must match a property of the list items; Find is
            // case-insensitive here because of the true argument.
            dataTable.Columns.Add(GetColumn(XField, _properties.Find(XField, true).PropertyType));
            foreach (var col in yFields)
            {
                dataTable.Columns.Add(GetColumn(col, _properties.Find(col, true).PropertyType));
            }

            // A DateTime X column switches the default item label to a day/month/year format. The
            // format is changed only when it is still the plain ITEM_LABEL placeholder, so a
            // custom format set by the caller is kept.
            if (dataTable.Columns[0].DataType == typeof(DateTime))
            {
                if (this.Axis.X.Labels.ItemFormatString == "<ITEM_LABEL>")
                { this.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd/MM/yyyy>"; }
                this.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
            }
            this.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;

            // A separate BindingSource is used so the filter applies only to this copy step.
            // Turning off list-changed events keeps the temporary binding from notifying while the
            // filter is set and removed.
            BindingSource bs = new BindingSource();
            bs.DataSource = list;
            bs.RaiseListChangedEvents = false;

            if (!string.IsNullOrEmpty(filter)) { bs.Filter = filter; }
            // One buffer is reused for every row; Rows.Add(object[]) copies the values into the
            // new row, so overwriting the buffer afterwards does not change rows already added.
            object[] arr = new object[yFields.Length + 1];
            foreach (var item in bs)
            {
                // Reads each value by property name; for an item with X = 2024-01-31 and Y fields
                // Sales and Cost, the row becomes the date, then Sales, then Cost.
                arr[0] = EntityUtil.GetPropertyValue(item, this.XField);
                int i = 1;
                foreach (string col in yFields)
                {
                    arr[i++] = EntityUtil.GetPropertyValue(item, col);
                }
                dataTable.Rows.Add(arr);
            }

            if (!string.IsNullOrEmpty(filter)) { bs.RemoveFilter(); }
            return dataTable;
        }

        /// <summary>
        /// Reshapes a DataTable so the X column comes first and the value columns follow. It
        /// returns the input itself for Gantt charts and when neither XField nor YField is set.
        /// </summary>
        protected DataTable ConvertToDataSet(DataTable dataTable)
        {
            //Tabla final
            DataTable datatableResult = null;
            //Si no tenemos una tabla, salimos
            if (dataTable == null) { return null; }

            if (this.ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart || string.IsNullOrEmpty(XField) && string.IsNullOrEmpty(YField)) { return dataTable; }

            //Creamos una tabla con las columnas conocidas
            datatableResult = new DataTable();


            // Without an XField the first column of the source is the X axis; with one, the named
            // column is, and a missing name makes the indexer return null.
            if (string.IsNullOrEmpty(XField))
            {
                datatableResult.Columns.Add(dataTable.Columns[0].ColumnName, dataTable.Columns[0].DataType);
            }
            else
            {
                datatableResult.Columns.Add(dataTable.Columns[XField].ColumnName, dataTable.Columns[XField].DataType);
            }

            // Without YField every column except the X column becomes a value column. Example:
            // columns Date, A, B with XField "B" give the result B, Date, A.
            if (!string.IsNullOrEmpty(YField))
            {
                foreach (var col in yFields)
                {
                    datatableResult.Columns.Add(dataTable.Columns[col].ColumnName, dataTable.Columns[col].DataType);
                }
            }
            else
            {
                foreach (DataColumn col in dataTable.Columns)
                {
                    // The X column is skipped by ordinal 0 when XField is empty, otherwise by
                    // name, so it appears only once at position 0.
                    if (string.IsNullOrEmpty(XField) && col.Ordinal != 0 || !string.IsNullOrEmpty(XField) && col.ColumnName != XField)
                    {
                        datatableResult.Columns.Add(col.ColumnName, col.DataType);
                    }
                }
            }

            if (datatableResult.Columns[0].DataType == typeof(DateTime))
            {
                if (this.Axis.X.Labels.ItemFormatString == "<ITEM_LABEL>")
                { this.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd/MM/yyyy>"; }
                this.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
            }
            this.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;

            BindingSource bs = new BindingSource();
            bs.DataSource = dataTable;
            bs.RaiseListChangedEvents = false;
            if (!string.IsNullOrEmpty(filter)) { bs.Filter = filter; }

            // Values are copied by column name from each DataRowView that the BindingSource
            // yields, in the result table's column order, so reordered columns such as B, Date, A
            // line up.
            object[] arr = new object[datatableResult.Columns.Count];
            foreach (var item in bs)
            {
                foreach (DataColumn col in datatableResult.Columns)
                {
                    arr[col.Ordinal] = EntityUtil.GetPropertyValue(item, col.ColumnName);
                }
                datatableResult.Rows.Add(arr);
            }

            if (!string.IsNullOrEmpty(filter)) { bs.RemoveFilter(); }
            return datatableResult;
        }

        /// <summary>
        /// Maps a property type to a DataColumn type. DataTable columns cannot use
        /// Nullable&lt;T&gt;, so for example Nullable&lt;DateTime&gt; becomes a DateTime column
        /// that accepts DBNull.
        /// </summary>
        private DataColumn GetColumn(string name, Type tipo)
        {
            Type columnType;
            // If this type is Nullable<?>
            if (tipo.IsGenericType && tipo.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                // Get the underlying type.
                columnType = new System.ComponentModel.NullableConverter(tipo).UnderlyingType;
            }
            else
                columnType = tipo;
            DataColumn col = new DataColumn(name, columnType);
            if (columnType != tipo) { col.AllowDBNull = true; }
            return col;
        }

        #endregion

        #region DRAG AND DROP GANTT

        #region PROPERTIES

        /// <summary>
        /// Has an effect only when ChartType is GanttChart, as checked by DragAndDropAllowed.
        /// </summary>
        [DefaultValue(false)]
        [System.ComponentModel.Category("Behavior")]
        [Description("Enables Drag and Drop actions on Gantt charts")]
        public bool AllowGanttDragAndDrop
        {
            get { return this.allowGanttDragAndDrop; }
            set { this.allowGanttDragAndDrop = value; }
        }

        /// <summary>
        /// Every drag-and-drop override returns early, after calling the base handler, when this is
        /// false.
        /// </summary>
        protected bool DragAndDropAllowed
        {
            get
            {
                if (this.ChartType == ChartType.GanttChart && AllowGanttDragAndDrop) { return true; }
                return false;
            }
        }

        #endregion

        #region REIMPLEMENT

        /// <summary>
        /// The drop acts only on a DataRow payload with a Move effect, and dropIdOF comes from the
        /// last OnDragOver. Either DropGanttDataMove or the built-in time shift then does the work.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            if (!DragAndDropAllowed) { return; }

            if (drgevent.Data.GetDataPresent(typeof(DataRow)))
            {
                DataRow sourceRow = (DataRow)drgevent.Data.GetData(typeof(DataRow));
                if (drgevent.Effect == DragDropEffects.Move)
                {
                    MoveGanttData(sourceRow, dropIdOF.Value);
                }
            }
        }

        /// <summary>
        /// The effect starts at None on each move over the chart and becomes Move only when the
        /// cursor is over a Gantt time entry that passes ValidaCompatibilidad. Drag coordinates are
        /// in screen space, so they are converted with PointToClient before the hit test.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (!DragAndDropAllowed) { return; }

            if (drgevent.Data.GetDataPresent(typeof(DataRow)) && (drgevent.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                drgevent.Effect = DragDropEffects.None;
                ChartDataEventArgs evt = this.GanttChart.ChartComponent.GetChartInfoFromPoint(this.PointToClient(new Point(drgevent.X, drgevent.Y)));
                this.dropIdOF = null;
                if (evt != null)
                {
                    GanttItem ganttItem = evt.Primitive.DataPoint as GanttItem;
                    if (ganttItem != null)
                    {
                        // A Gantt item can hold several time entries; the primitive's
                        // TIME_ENTRY_INDEX tag picks the entry under the cursor, and that entry's
                        // ID becomes the drop target.
                        dropIdOF = (long)ganttItem.Times[((int)evt.Primitive.Tags["TIME_ENTRY_INDEX"])].ID;
                        if (ValidaCompatibilidad((DataRow)drgevent.Data.GetData(typeof(DataRow)), this.dropIdOF.Value)) { drgevent.Effect = DragDropEffects.Move; }
                    }
                }
            }
            else { drgevent.Effect = DragDropEffects.None; }
        }

        /// <summary>
        /// Only records where a drag might start; the drag itself begins in OnMouseMove once the
        /// pointer leaves the drag box.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!DragAndDropAllowed) { return; }

            this.dragData = this.GanttChart.ChartComponent.GetChartInfoFromPoint(e.Location);
            if (this.dragData != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // The box is centred on the press point. With a 4 by 4 system drag size and a
                // press at (100, 50), it spans x 98 to 101 and y 48 to 51.
                this.dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
                                                            e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                this.dragBoxFromMouseDown = Rectangle.Empty;
        }

        /// <summary>
        /// Resetting here stops a later move without a press from starting a drag with old hit
        /// data.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!DragAndDropAllowed) { return; }

            this.dragBoxFromMouseDown = Rectangle.Empty;
            this.dragData = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!DragAndDropAllowed) { return; }

            // A drag starts only with the left button held, a pending hit and the pointer outside
            // the drag box, so small jitter during a click does not start one.
            if (this.dragData != null &&
                (e.Button & MouseButtons.Left) == MouseButtons.Left &&
                this.dragBoxFromMouseDown != Rectangle.Empty)
            {
                // If the mouse near the distance of a drag rectangle area, begin the drag 
                if (!this.dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    GanttItem ganttItem = this.dragData.Primitive.DataPoint as GanttItem;
                    if (ganttItem != null)
                    {
                        // The payload is the DataRow whose primary key is the dragged time entry's
                        // ID. DoDragDrop returns only when the operation ends, and a Move result
                        // rebinds so the chart shows the changed rows.
                        DragDropEffects dropEffects = this.DoDragDrop(GetRow((long)ganttItem.Times[((int)this.dragData.Primitive.Tags["TIME_ENTRY_INDEX"])].ID), DragDropEffects.Move);
                        if (dropEffects == DragDropEffects.Move)
                        {
                            // Refresh the chart
                            this.DataBind();
                        }

                    }
                }
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Finds the target row by ID, then lets DropGanttDataValidate decide when a handler is
        /// attached. Without one, the drop is accepted only when the target row exists, differs
        /// from the source row and both rows hold equal values in the Gantt ID column.
        /// </summary>
        private bool ValidaCompatibilidad(DataRow sourceRow, long targetId)
        {
            DataRow targetRow = GetRow(targetId);
            if (this.DropGanttDataValidate != null)
            { return this.DropGanttDataValidate(sourceRow, targetRow); }
            else
            {
                object sourceId = null;
                object targetOFId = null;
                if (targetRow != null)
                {
                    sourceId = sourceRow[this.GanttChart.Columns.IDColumnIndex];
                    targetOFId = targetRow[this.GanttChart.Columns.IDColumnIndex];
                }
                return (sourceId != null && targetOFId != null && sourceRow != targetRow && object.Equals(sourceId, targetOFId));
            }
        }

        /// <summary>
        /// Without a DropGanttDataMove handler, the target's start time is shifted by the source
        /// start minus the source end, and the source row is removed from the bound table.
        /// </summary>
        private void MoveGanttData(DataRow sourceRow, long targetId)
        {
            DataRow targetRow = GetRow(targetId);
            if (this.DropGanttDataMove != null) { this.DropGanttDataMove(sourceRow, targetRow); }
            else
            {
                if (sourceRow != null && targetRow != null)
                {
                    DateTime start = (DateTime)sourceRow[this.GanttChart.Columns.StartTimeColumnIndex];
                    DateTime end = (DateTime)sourceRow[this.GanttChart.Columns.EndTimeColumnIndex];
                    // Example: a source from 10:00 to 12:00 gives a delta of minus two hours, so a
                    // target starting at 15:00 is moved to 13:00. Only the start column of the
                    // target is changed.
                    TimeSpan delta = start.Subtract(end);
                    start = (DateTime)targetRow[this.GanttChart.Columns.StartTimeColumnIndex];
                    targetRow[this.GanttChart.Columns.StartTimeColumnIndex] = start.Add(delta);
                    ((DataTable)this.DataSource).Rows.Remove(sourceRow);
                }
            }
        }

        /// <summary>
        /// DataRowCollection.Find needs a primary key; ConfigureGanttChart sets one on the ID
        /// column when the table has none. Returns null when the chart is not bound to a DataTable.
        /// </summary>
        private DataRow GetRow(object objeto)
        {
            DataTable data = this.DataSource as DataTable;
            if (data == null) { return null; }
            return data.Rows.Find(objeto);
        }

        private DataRow GetRow(object objetoId, string columna)
        {
            DataTable data = this.DataSource as DataTable;
            if (data != null)
            {
                foreach (DataRow item in data.Rows)
                {
                    if (object.Equals(item[columna], objetoId)) { return item; }
                }
            }
            return null;
        }

        #endregion

        #region GANTT CONFIGURATION

        /// <summary>
        /// Gantt column mappings as given to SetGanttColumnMappings, each either an int ordinal or
        /// a column name. ConfigureGanttChart turns them into indexes after every reload.
        /// </summary>
        object seriesColumn;
        object labelColumn;
        object startTimeColumn;
        object endTimeColumn;
        object idColumn;
        object linkColumn;
        object linkFromColumn;
        object percentColumn;
        object ownerColumn;
        /// <summary>
        /// Resolved ordinal of linkFromColumn, exposed through LinkFromColumn; GanttChart.Columns
        /// has no slot for it.
        /// </summary>
        int iLinkFromColumn;

        /// <summary>
        /// Same as the full overload with no link-from column, which then resolves to -1.
        /// </summary>
        public void SetGanttColumnMappings(object seriesColumn, object labelColumn, object startTimeColumn, object endTimeColumn, object idColumn, object linkColumn, object percentColumn, object ownerColumn)
        {
            SetGanttColumnMappings(seriesColumn, labelColumn, startTimeColumn, endTimeColumn, idColumn, linkColumn, null, percentColumn, ownerColumn);
        }
        /// <summary>
        /// Only stores the mappings; they take effect at the next data source change, when
        /// ConfigureGanttChart resolves them against the new table.
        /// </summary>
        public void SetGanttColumnMappings(object seriesColumn, object labelColumn, object startTimeColumn, object endTimeColumn, object idColumn, object linkColumn, object linkFromColumn, object percentColumn, object ownerColumn)
        {
            this.seriesColumn = seriesColumn;
            this.labelColumn = labelColumn;
            this.startTimeColumn = startTimeColumn;
            this.endTimeColumn = endTimeColumn;
            this.idColumn = idColumn;
            this.linkColumn = linkColumn;
            this.linkFromColumn = linkFromColumn;
            this.percentColumn = percentColumn;
            this.ownerColumn = ownerColumn;
        }

        private void ConfigureGanttChart()
        {
            // Without an ID mapping nothing is configured, so SetGanttColumnMappings must be
            // called before the view's data source changes.
            if (this.idColumn == null || this.ChartType != ChartType.GanttChart) { return; }

            this.GanttChart.Columns.SeriesLabelsColumnIndex = GetColumnIndex(seriesColumn);
            this.GanttChart.Columns.ItemLabelsColumnIndex = GetColumnIndex(labelColumn);
            this.GanttChart.Columns.StartTimeColumnIndex = GetColumnIndex(startTimeColumn);
            this.GanttChart.Columns.EndTimeColumnIndex = GetColumnIndex(endTimeColumn);
            this.GanttChart.Columns.IDColumnIndex = GetColumnIndex(idColumn);
            this.GanttChart.Columns.LinkToColumnIndex = GetColumnIndex(linkColumn);
            this.iLinkFromColumn = GetColumnIndex(linkFromColumn);
            this.GanttChart.Columns.PercentCompleteColumnIndex = GetColumnIndex(percentColumn);
            this.GanttChart.Columns.OwnerColumnIndex = GetColumnIndex(ownerColumn);

            DataTable data = this.DataSource as DataTable;
            if (data != null)
            {
                // An existing primary key is kept; otherwise the ID column becomes the key, which
                // GetRow's Find lookups rely on during drag and drop.
                if (data.PrimaryKey == null || data.PrimaryKey.Length == 0)
                {
                    data.PrimaryKey = new DataColumn[] { data.Columns[this.GanttChart.Columns.IDColumnIndex] };
                }
            }
        }

        /// <summary>
        /// Resolves one mapping to a column ordinal. Null gives -1, and an int is returned as is
        /// without a range check. Anything else is matched by its ToString() against the column
        /// names of the bound DataTable, so "Start" at ordinal 2 gives 2, and an unknown name gives
        /// -1.
        /// </summary>
        private int GetColumnIndex(object id)
        {
            if (id == null) { return -1; }

            if (id is int) { return (int)id; }
            else
            {
                DataTable data = this.DataSource as DataTable;
                if (data == null) { return -1; }
                if (data.Columns.Contains(id.ToString()))
                {
                    return data.Columns[id.ToString()].Ordinal;
                }
            }
            return -1;
        }

        #endregion

        #region ICUSTOMLABEL MEMBERS

        /// <summary>
        /// Called by the chart for the CUSTOM_FORMAT label. The context table goes to
        /// DisplayCustomTooltip listeners, and the text they put in args.Tooltip is shown. The
        /// result is null when custom tooltips are off or no listener is attached.
        /// </summary>
        public string ToString(System.Collections.Hashtable context)
        {
            if (this.useCustomTooltips && this.DisplayCustomTooltip != null)
            {
                DisplayCustomTooltipEventArgs args = new DisplayCustomTooltipEventArgs(context);
                this.DisplayCustomTooltip(this, args);
                return args.Tooltip;
            }
            else
                return null;
        }

        #endregion

        #endregion
    }
}
