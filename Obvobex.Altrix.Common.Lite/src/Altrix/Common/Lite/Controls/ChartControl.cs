/*
 * Wraps the Infragistics chart as a WinForms control that rebuilds its chart table whenever the
 * bound EntityView's binding source gets a new data source. Typed lists and DataTables are reduced
 * to the configured X and Y columns, filtered, and stripped of excluded columns; Gantt charts take
 * their table whole and have column roles mapped onto it. In Gantt mode it can track a clicked
 * item for an extra precedence layer and let the user drag one time entry onto another. Checking
 * and applying a drop either go to subscriber events or fall back to built-in rules. Gantt
 * mappings and YField have to be set before data arrives, because they are only read when the data
 * source changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Primitives;
using System.Windows.Forms;
using Obvobex.Altrix.Model;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Obvobex.Altrix.Common.Lite.Properties;


namespace Obvobex.Altrix.Common.Lite.Controls
{
    /// <summary>
    /// Also acts as its own IRenderLabel, so the chart can call ToString(Hashtable) to build custom
    /// tooltip text.
    /// </summary>
    public class ChartControl : Infragistics.Win.UltraWinChart.UltraChart, Infragistics.UltraChart.Resources.IRenderLabel
    {

        private EntityView view;
        private string yField;
        /// <summary>
        /// Parsed form of YField, split on ';', giving one chart column per entry after the X
        /// column.
        /// </summary>
        private string[] yFields;
        private string xField;
        private string filter;
        private bool showLinks;
        private string columnasExcluidas;
        /// <summary>
        /// Parsed form of ColumnasExcluidad; each name that exists in the rebuilt table is switched
        /// off with IncludeColumn after every rebind.
        /// </summary>
        private string[] excludedCols;
        private bool useCustomTooltips;
        private bool allowGanttDragAndDrop;
        /// <summary>
        /// The Gantt mapping fields hold either an Int32 ordinal or a column name (anything else is
        /// matched through ToString). They stay null when unmapped, and GetColumnIndex resolves
        /// them on each rebind.
        /// </summary>
        private Object seriesColumn;
        private Object labelColumn;
        private Object startTimeColumn;
        private Object endTimeColumn;
        private Object idColumn;
        private Object linkColumn;
        private Object linkFromColumn;
        private Object percentColumn;
        private Object ownerColumn;
        /// <summary>
        /// Ordinal of the link-from column, or -1 when it is unmapped or unresolved; set in
        /// ConfigureGanttChart.
        /// </summary>
        private int iLinkFromColumn;

        /// <summary>
        /// Gantt primitive selected by the last data click; cleared by a click on empty space.
        /// </summary>
        private Primitive clickedPrimitive = null;
        /// <summary>
        /// Drag threshold box centred on the mouse-down point; Rectangle.Empty means no drag can
        /// start.
        /// </summary>
        Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Hit-test result captured at mouse-down; it tells OnMouseMove which time entry to drag.
        /// </summary>
        ChartDataEventArgs dragData = null;
        /// <summary>
        /// Time entry ID under the cursor at the last DragOver; OnDragDrop reads it as the drop
        /// target.
        /// </summary>
        Nullable<long> dropIdOF = null;

        public ChartControl()
        {
            // Styling is applied once at construction, before any data is bound.
            InitializeLayout();
        }

        [Browsable(true)]
        [DefaultValue((string)null)]
        [Description("List of columns to exclude from the chart, separated by a colon")]
        public string ColumnasExcluidad
        {
            get { return columnasExcluidas; }
            set
            {
                // The value must be non-null, because it is split straight away; for example
                // "Total;Notas" gives the two names Total and Notas.
                columnasExcluidas = value;
                excludedCols = columnasExcluidas.Split(new char[] { ';' });
            }
        }
        [Browsable(false)]
        public Primitive ClickedPrimitive
        {
            get
            {
                return clickedPrimitive;
            }
            set
            {
                clickedPrimitive = value;
            }
        }
        #region Properties

        [DefaultValue(false)]
        public EntityView View
        {
            get { return view; }
            set
            {
                // Outside design mode each assignment subscribes the rebuild handler, which is
                // what loads data into the chart.
                view = value;
                if (!DesignMode)
                    if (view != null)
                        view.BindingSource.DataSourceChanged += new EventHandler(BindingSource_DataSourceChanged);
            }
        }
        [DefaultValue(false)]
        [Description("Determines whether lines should be drawn between linked time entries")]
        public bool ShowGanttLinks
        {
            get { return showLinks; }
            set { showLinks = value; }
        }
        [DefaultValue((string)null)]
        public string YField
        {
            get { return yField; }
            set
            {
                // The value must be non-null. For example "Ventas;Coste" becomes two Y columns.
                // The typed-list path iterates yFields, so set this before data arrives.
                yField = value;
                yFields = yField.Split(new char[] { ';' });
            }
        }
        [DefaultValue((string)null)]
        public string XField
        {
            get { return xField; }
            set { xField = value; }
        }

        [DefaultValue((string)null)]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        [DefaultValue(false)]
        public bool UseCustomTooltips
        {
            get { return useCustomTooltips; }
            set
            {
                // An unchanged value returns early, so LabelHash is not rewritten on every
                // assignment.
                if (value == useCustomTooltips)
                    return;
                useCustomTooltips = value;

                // In design mode only the flag is stored; the tooltip settings are applied when
                // the value changes at runtime.
                if (DesignMode)
                    return;
                if (useCustomTooltips)
                {
                    // The <CUSTOM_FORMAT> token is resolved through LabelHash to this control, so
                    // the chart calls ToString(Hashtable) for every tooltip.
                    Tooltips.Format = TooltipStyle.FormatCustom;
                    Tooltips.FormatString = "<CUSTOM_FORMAT>";
                    if (LabelHash == null)
                    {
                        Hashtable table = new Hashtable();
                        LabelHash = table;
                    }
                    else
                    {
                        // Hashtable.Add throws on a duplicate key, so any earlier entry is removed
                        // first.
                        LabelHash.Remove("CUSTOM_FORMAT");
                    }
                    LabelHash.Add("CUSTOM_FORMAT", this);
                }
                else
                {
                    Tooltips.Format = TooltipStyle.Default;
                    // Restores the library's default tooltip and drops the registration, so
                    // ToString is no longer consulted.
                    Tooltips.FormatString = "<ITEM_VALUE>-<DATA_VALUE>";
                    if (LabelHash != null)
                        LabelHash.Remove("CUSTOM_FORMAT");
                }
            }
        }
        #endregion
        /// <summary>
        /// Sets fixed styling: 7-point Verdana axis labels, a horizontal scroll scale shown only on
        /// X and X2, and a five-gradient custom skin palette. It also sets Gantt percent-complete
        /// colours and arrow-ended link lines.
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

            #region Axis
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
            this.Axis.X.LineEndCapStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Round;
            this.Axis.X.LineThickness = 1;
            this.Axis.X.ScrollScale.Height = 10;
            this.Axis.X.ScrollScale.Visible = true;
            this.Axis.X.ScrollScale.Width = 15;
            this.Axis.X.TickmarkInterval = 0D;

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
            this.Axis.X2.TickmarkInterval = 0D;
            this.Axis.Y.Extent = 110;
            this.Axis.Y.Labels.Flip = false;
            this.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Axis.Y.Labels.OrientationAngle = 0;
            this.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y.LineEndCapStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Round;
            this.Axis.Y.LineThickness = 1;
            this.Axis.Y.ScrollScale.Height = 10;
            this.Axis.Y.ScrollScale.Visible = false;
            this.Axis.Y.ScrollScale.Width = 15;
            this.Axis.Y.TickmarkInterval = 0D;
            this.Axis.Y2.Labels.Flip = false;
            this.Axis.Y2.Labels.OrientationAngle = 0;
            this.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Axis.Y2.ScrollScale.Height = 10;
            this.Axis.Y2.ScrollScale.Visible = false;
            this.Axis.Y2.ScrollScale.Width = 15;
            this.Axis.Y2.TickmarkInterval = 0D;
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
            this.Axis.Z.TickmarkInterval = 0D;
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
            this.Axis.Z2.TickmarkInterval = 0D;
            #endregion

            this.Border.CornerRadius = 5;
            // CustomSkin makes the chart take series colours from the PEs list filled in below, in
            // that order.
            this.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;

            #region Painter
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(162)))), ((int)(((byte)(36)))));
            paintElement1.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement1.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(244)))), ((int)(((byte)(17)))));
            paintElement1.Stroke = System.Drawing.Color.Transparent;
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(108)))), ((int)(((byte)(176)))));
            paintElement2.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement2.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            paintElement2.Stroke = System.Drawing.Color.Transparent;
            paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintElement3.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(0)))), ((int)(((byte)(5)))));
            paintElement3.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement3.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(117)))), ((int)(((byte)(16)))));
            paintElement3.Stroke = System.Drawing.Color.Transparent;
            paintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintElement4.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(190)))), ((int)(((byte)(2)))));
            paintElement4.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement4.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(81)))));
            paintElement4.Stroke = System.Drawing.Color.Transparent;
            paintElement5.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintElement5.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(122)))), ((int)(((byte)(10)))));
            paintElement5.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
            paintElement5.FillStopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(208)))), ((int)(((byte)(66)))));
            paintElement5.Stroke = System.Drawing.Color.Transparent;
            this.ColorModel.Skin.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
            paintElement1,
            paintElement2,
            paintElement3,
            paintElement4,
            paintElement5});
            #endregion

            #region Data
            this.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            #endregion

            this.ForeColor = System.Drawing.SystemColors.ControlText;
            #region GanttChart
            paintElement6.Fill = System.Drawing.Color.Yellow;
            // Completed portions of Gantt bars are filled yellow and the remaining portion white.
            ganttChartAppearance.CompletePercentagesPE = paintElement6;
            paintElement7.Fill = System.Drawing.Color.White;
            ganttChartAppearance.EmptyPercentagesPE = paintElement7;
            ganttChartAppearance.LinkLineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Default;
            ganttChartAppearance.LinkLineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.ArrowAnchor;
            ganttChartAppearance.LinkLineStyle.MidPointAnchors = false;
            ganttChartAppearance.LinkLineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            ganttChartAppearance.OwnersLabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.GanttChart = ganttChartAppearance;
            #endregion
            this.TitleBottom.Visible = false;
            #region Tooltips
            this.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.Tooltips.UseControl = false;
            #endregion
            this.EmptyChartText = String.Empty;
            // The background image resource is loaded only outside design mode.
            if (!DesignMode)
                this.BackgroundImage = Resources.ChartBG;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;

            // Precedence handling applies only to Gantt charts with ShowGanttLinks on, and only
            // when the control loads. Changing ChartType or ShowGanttLinks after load has no
            // effect here.
            if (ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart)
            {
                if (ShowGanttLinks)
                {
                    // Built-in link drawing is switched off and a PrecedencesGanttLayer is
                    // registered under a fixed key. The rebuild handler later looks it up by that
                    // key to hand it the data source.
                    GanttChart.ShowLinks = false;
                    ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(ChartControl_ChartDataClicked);

                    Layer.Add("PrecedencesGanttLayer", new PrecedencesGanttLayer());
                    // The custom layer is listed after Default in the layer index;
                    // InvalidateLayers then forces a redraw with it included.
                    UserLayerIndex = new System.String[]{"Default",
                            "PrecedencesGanttLayer"};
                    InvalidateLayers();
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A null hit-test result counts as a click on empty space. It clears the selection,
            // and the chart redraws only if something was selected, to avoid needless repaints.
            if (GanttChart.ChartComponent.GetChartInfoFromPoint(e.Location) == null)
            {
                bool bFlag = clickedPrimitive == null;
                clickedPrimitive = null;
                if (!bFlag)
                    InvalidateLayers();
            }
        }

        private void ChartControl_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
            // Only Gantt items can be selected. Clicking the already-selected primitive again
            // changes nothing and triggers no redraw.
            if (e.Primitive.DataPoint is GanttItem)
                if (clickedPrimitive != e.Primitive)
                {
                    clickedPrimitive = e.Primitive;
                    InvalidateLayers();
                }
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // The old source is detached and the exclusions are cleared first, so ordinals
            // excluded from the previous table do not carry over to the new one.
            this.Data.DataSource = null;
            this.Data.excludedColumns.Clear();

            // The whole view list is converted again, so every data-source change gives a fresh
            // table; for example, a typed list of 3 items with X and two Y fields becomes 3 rows
            // by 3 columns.
            DataTable dataSource = ConvertToDataSet(view.List);
            this.Data.DataSource = dataSource;
            // Exclusions are matched by name and applied by ordinal; names missing from the new
            // table are skipped.
            if (excludedCols != null)
                foreach (string s in excludedCols)
                    if (dataSource.Columns.Contains(s))
                        this.Data.IncludeColumn(dataSource.Columns.IndexOf(s), false);
            if (Layer.ContainsKey("PrecedencesGanttLayer"))
                (Layer["PrecedencesGanttLayer"] as PrecedencesGanttLayer).DataSource = Data.DataSource;

            // Column mapping runs after the new table is in place, because GetColumnIndex resolves
            // names against DataSource. DataBind comes last so the chart renders with the final
            // mappings.
            ConfigureGanttChart();

            this.DataBind();
        }

        /// <summary>
        /// Dispatches on the runtime shape of the data. A DataSet with at least one table uses its
        /// first table. An IList that is also an ITypedList goes through the typed-list path.
        /// Anything else is cast to DataTable, so an empty DataSet or another type yields null.
        /// </summary>
        protected DataTable ConvertToDataSet(Object data)
        {
            // Unpack dataset
            if (data is DataSet && (data as DataSet).Tables.Count > 0)
                return ConvertToDataSet((data as DataSet).Tables[0]);
            IList list = data as IList;

            // Try to convert typed lists
            if ((list != null) && (list is ITypedList))
            {
                return (ConvertToDataSet((ITypedList)list));
            }

            // Try to convert to Datatable
            else
            {
                return (ConvertToDataSet(data as DataTable));
            }
        }

        /// <summary>
        /// Builds a flat table from a typed list. Column 0 is XField and the next columns are the
        /// yFields in order, with types taken from the item property descriptors. Gantt charts
        /// instead use the list's own ToDataSet output when a matching method is found.
        /// </summary>
        protected DataTable ConvertToDataSet(ITypedList list)
        {
            if (list == null)
                return null;
            if (ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart)
            {
                // Looks up a ToDataSet method taking one argument by reflection, calls it with
                // false, and uses only the first returned table.
                MethodInfo methodInfo = EntityUtil.GetMethod(list, "ToDataSet", 1);
                if (methodInfo != null)
                {
                    DataSet ds = (DataSet)methodInfo.Invoke(list, new Object[] { false });
                    return ds.Tables[0];
                }
            }
            DataTable dataTable = null;
            Object[] data;
            PropertyDescriptorCollection propertyDescriptors = list.GetItemProperties(null);

            dataTable = new DataTable();
            // Property lookup ignores case, but XField and each Y name must exist on the item
            // type, because the found descriptor's PropertyType is read directly.
            dataTable.Columns.Add(GetColumn(XField, propertyDescriptors.Find(XField, true).PropertyType));
            foreach (String yField in yFields)
                dataTable.Columns.Add(GetColumn(yField, propertyDescriptors.Find(yField, true).PropertyType));

            // A DateTime X column switches labels to day/month/year, but only while the label
            // format is still the default <ITEM_LABEL>; a custom format set by the user is kept.
            if (dataTable.Columns[0].DataType == typeof(DateTime))
            {
                if (Axis.X.Labels.ItemFormatString == "<ITEM_LABEL>")
                    Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd/MM/yyyy>";
                Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            }
            Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;

            // A separate BindingSource with change events off carries the filter, so filtering
            // here does not notify listeners bound to the list.
            BindingSource nuevaList = new BindingSource();
            nuevaList.DataSource = list;
            nuevaList.RaiseListChangedEvents = false;

            if (String.IsNullOrEmpty(filter) == false)
                nuevaList.Filter = filter;
            // One reusable row buffer is used: slot 0 holds X and slots 1..n hold the Y values.
            // Rows.Add copies the values into a new row, so reusing the array is fine.
            data = new Object[yFields.Length + 1];

            foreach (Object o in nuevaList)
            {

                data[0] = EntityUtil.GetPropertyValue(o, XField);
                int k = 1;
                foreach (String yField in yFields)
                    data[k++] = (EntityUtil.GetPropertyValue(o, yField));
                dataTable.Rows.Add(data);
            }
            // The temporary filter is cleared once the rows are copied.
            if (String.IsNullOrEmpty(filter) == false)
                nuevaList.RemoveFilter();
            return (dataTable);
        }

        /// <summary>
        /// Projects a DataTable onto the X and Y columns. Gantt charts, or no X or Y configured,
        /// return the same table unchanged. Without YField, every column except the X column
        /// follows it in its original order.
        /// </summary>
        protected DataTable ConvertToDataSet(DataTable dataTable)
        {
            if (dataTable == null)
                return null;
            if (ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart || (String.IsNullOrEmpty(XField) && String.IsNullOrEmpty(YField)))
                return dataTable;
            DataTable newDataTable;
            Object[] data;

            newDataTable = new DataTable();
            // With no XField the first column is used as X. With XField = "B" on columns [Mes, A,
            // B, C] and no YField, the result is [B, Mes, A, C].
            if (String.IsNullOrEmpty(XField))
                newDataTable.Columns.Add(dataTable.Columns[0].ColumnName, dataTable.Columns[0].DataType);
            else
                newDataTable.Columns.Add(dataTable.Columns[XField].ColumnName, dataTable.Columns[XField].DataType);
            if (!String.IsNullOrEmpty(YField))
            {
                foreach (String yField in yFields)
                    newDataTable.Columns.Add(dataTable.Columns[yField].ColumnName, dataTable.Columns[yField].DataType);
            }
            else foreach (DataColumn column in dataTable.Columns)
                    if ((String.IsNullOrEmpty(XField) && column.Ordinal != 0) || (!String.IsNullOrEmpty(XField) && column.ColumnName != XField))
                        newDataTable.Columns.Add(column.ColumnName, column.DataType);

            if (newDataTable.Columns[0].DataType == typeof(DateTime))
            {
                if (Axis.X.Labels.ItemFormatString == "<ITEM_LABEL>")
                    Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd/MM/yyyy>";
                Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            }
            Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;

            BindingSource nuevaList = new BindingSource();
            nuevaList.DataSource = dataTable;
            nuevaList.RaiseListChangedEvents = false;

            if (String.IsNullOrEmpty(filter) == false)
                nuevaList.Filter = filter;
            // Values are read by column name and written by the new table's ordinal, so the
            // reordered layout is filled correctly from the original rows.
            data = new Object[newDataTable.Columns.Count];

            foreach (Object o in nuevaList)
            {
                foreach (DataColumn column in newDataTable.Columns)
                    data[column.Ordinal] = (EntityUtil.GetPropertyValue(o, column.ColumnName));
                newDataTable.Rows.Add(data);
            }

            if (String.IsNullOrEmpty(filter) == false)
                nuevaList.RemoveFilter();
            return (newDataTable);
        }

        /// <summary>
        /// DataColumn cannot hold Nullable&lt;T&gt;, so T is used instead; for example int? gives
        /// an Int32 column marked AllowDBNull.
        /// </summary>
        private DataColumn GetColumn(String name, Type tipo)
        {
            Type tipoColumna;
            if (tipo.IsGenericType && (tipo.GetGenericTypeDefinition().Equals(typeof(Nullable<>))))
            {
                tipoColumna = new NullableConverter(tipo).UnderlyingType;
            }
            else
                tipoColumna = tipo;
            DataColumn column = new DataColumn(name, tipoColumna);
            if (tipoColumna != tipo)
                column.AllowDBNull = true;
            return column;
        }

        internal int LinkFromColumn
        {
            get
            {
                return this.iLinkFromColumn;
            }
            set
            {
                this.iLinkFromColumn = value;
            }
        }

        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("Enables Drag and Drop actions on Gantt charts")]
        public bool AllowGanttDragAndDrop
        {
            get
            {
                return this.allowGanttDragAndDrop;
            }
            set
            {
                this.allowGanttDragAndDrop = value;
            }
        }
        /// <summary>
        /// Every drag-and-drop override returns early unless the chart is a Gantt chart and
        /// AllowGanttDragAndDrop is on.
        /// </summary>
        protected bool DragAndDropAllowed
        {
            get
            {
                if (ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart && this.AllowGanttDragAndDrop)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Handler para dragdorp
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            if (!DragAndDropAllowed)
                return;
            // Only DataRow payloads are handled. An effect of Move only arises after OnDragOver
            // has set a target ID that passed validation, so dropIdOF has a value here.
            if (drgevent.Data.GetDataPresent(typeof(DataRow)))
            {
                DataRow srcRow = (DataRow)drgevent.Data.GetData(typeof(DataRow));
                if (drgevent.Effect == DragDropEffects.Move)
                {
                    MoveGanttData(srcRow, dropIdOF.Value);
                }
            }
        }
        /// <summary>
        /// Handler para drag over
        /// </summary>
        /// <param name="drgevent"></param>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (!DragAndDropAllowed)
                return;
            if (drgevent.Data.GetDataPresent(typeof(DataRow))
                && (drgevent.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                // Starts from None on each move event, so hovering over empty space or an
                // incompatible entry refuses the drop.
                drgevent.Effect = DragDropEffects.None;
                // Drag event coordinates are in screen space, so they are converted to client
                // coordinates before hit-testing the chart.
                ChartDataEventArgs primitive = GanttChart.ChartComponent.GetChartInfoFromPoint(PointToClient(new Point(drgevent.X, drgevent.Y)));
                dropIdOF = null;
                if (primitive != null)
                {
                    GanttItem item = primitive.Primitive.DataPoint as GanttItem;
                    if (item != null)
                    {
                        // The primitive's TIME_ENTRY_INDEX tag selects which time entry of the
                        // Gantt item is under the cursor; its ID becomes the drop target.
                        dropIdOF = (long)item.Times[(int)primitive.Primitive.Tags["TIME_ENTRY_INDEX"]].ID;
                        if (ValidaCompatibilidad((DataRow)drgevent.Data.GetData(typeof(DataRow)), dropIdOF.Value))
                            drgevent.Effect = DragDropEffects.Move;
                    }
                }
            }
            else
                drgevent.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Handler para MouseDown
        /// </summary>
        protected override void OnMouseDown(
            MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!DragAndDropAllowed)
                return;
            // The hit under the press point is remembered. A drag can start only when the press
            // landed on chart data.
            dragData = GanttChart.ChartComponent.GetChartInfoFromPoint(e.Location);
            if (dragData != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // The box is the system drag size centred on the press point. With a 4x4 drag size
                // at (100,50) it spans from (98,48), and the drag starts once the mouse leaves it.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                dragBoxFromMouseDown = Rectangle.Empty;
        }
        /// <summary>
        /// Handler para mouse up
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(
            MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!DragAndDropAllowed)
                return;
            // Releasing the button cancels any pending drag before the threshold is crossed.
            dragBoxFromMouseDown = Rectangle.Empty;
            dragData = null;
        }
        /// <summary>
        /// Handler para mouse move
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(
            MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!DragAndDropAllowed)
                return;
            // A drag starts only with the left button held and only after the pointer leaves the
            // threshold box, so ordinary clicks do not start one.
            if (dragData != null && (e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (dragBoxFromMouseDown != Rectangle.Empty &&
                    !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    GanttItem item = dragData.Primitive.DataPoint as GanttItem;
                    if (item != null)
                    {
                        // The dragged payload is the data row found by the entry's ID through the
                        // table's primary key; the call does not return until the drop finishes.
                        DragDropEffects result = DoDragDrop(GetRow((long)item.Times[(int)dragData.Primitive.Tags["TIME_ENTRY_INDEX"]].ID),
                                DragDropEffects.Move);
                        // A completed move rebinds the chart so the changed rows are redrawn.
                        if (result == DragDropEffects.Move)
                            DataBind();
                    }
                }
            }
        }

        [Category("Drag Drop")]
        [Description("Method for validating Datarows compatibility when moving gantt tasks in a drag and drop action")]
        public event DropGanttDataValidateHandler DropGanttDataValidate;
        [Serializable]
        public delegate Boolean DropGanttDataValidateHandler(DataRow sourceRow, DataRow targetRow);
        /// <summary>
        /// Decides whether a dragged row may be dropped on the entry with targetId. A subscribed
        /// DropGanttDataValidate handler decides alone, and with several subscribers the last one's
        /// result wins. Without one, both rows must exist and have equal values in the Gantt ID
        /// column.
        /// </summary>
        private Boolean ValidaCompatibilidad(DataRow sourceRow, long targetId)
        {
            DataRow targetRow = GetRow(targetId);
            if (DropGanttDataValidate != null)
                return DropGanttDataValidate(sourceRow, targetRow);
            Object srcROF = null;
            Object dstROF = null;
            if (targetRow != null)
            {
                srcROF = sourceRow[GanttChart.Columns.IDColumnIndex];
                dstROF = targetRow[GanttChart.Columns.IDColumnIndex];
            }
            return ((srcROF != null) && (dstROF != null) && Object.Equals(srcROF, dstROF));
        }

        [Category("Drag Drop")]
        [Description("Method for moving Datarows when a drop action is fired in a gantt chart")]
        public event DropGanttDataMoveHandler DropGanttDataMove;
        [Serializable]
        public delegate void DropGanttDataMoveHandler(DataRow sourceRow, DataRow targetRow);
        /// <summary>
        /// Applies a drop. A DropGanttDataMove subscriber takes over entirely. Otherwise the
        /// target's start time is moved forward by the source entry's duration and the source row
        /// is removed from the table.
        /// </summary>
        private void MoveGanttData(DataRow sourceRow, long targetId)
        {
            DataRow targetRow = GetRow(targetId);
            if (DropGanttDataMove != null)
                DropGanttDataMove(sourceRow, targetRow);
            else if (sourceRow != null && targetRow != null)
            {
                DateTime timeEntryStartTime = (DateTime)sourceRow[GanttChart.Columns.StartTimeColumnIndex];
                DateTime timeEntryEndTime = (DateTime)sourceRow[GanttChart.Columns.EndTimeColumnIndex];
                // For example, a source from 08:00 to 10:00 lasts 2 hours, so a target starting at
                // 12:00 is moved to start at 14:00; its end time is left unchanged.
                TimeSpan timeEntryLength = timeEntryEndTime.Subtract(timeEntryStartTime);
                timeEntryStartTime = (DateTime)targetRow[GanttChart.Columns.StartTimeColumnIndex];
                targetRow[GanttChart.Columns.StartTimeColumnIndex] = timeEntryStartTime.Add(timeEntryLength);
                (DataSource as DataTable).Rows.Remove(sourceRow);
            }
        }

        /// <summary>
        /// Rows.Find needs a primary key on the table; ConfigureGanttChart sets one on the ID
        /// column. Returns null when DataSource is not a DataTable or no row matches.
        /// </summary>
        private DataRow GetRow(Object objeto)
        {
            DataTable rows = DataSource as DataTable;
            if (rows == null) return null;
            return rows.Rows.Find(objeto);
        }

        /// <summary>
        /// Linear scan that returns the first row whose value in the given column equals objetoId,
        /// or null.
        /// </summary>
        private DataRow GetRow(Object objetoId, String columna)
        {
            DataTable rows = DataSource as DataTable;
            if (rows != null)
            {
                foreach (DataRow row in rows.Rows)
                {
                    if (Object.Equals(row[columna], objetoId))
                        return row;
                }
            }
            return null;
        }
        /// <summary>
        /// Método para marcar columnas que se utilizarán para las propiedades de mostrar una vista
        /// Gantt.
        /// </summary>
        public void SetGanttColumnMappings(Object seriesColumn, Object labelColumn,
            Object startTimeColumn, Object endTimeColumn, Object idColumn,
            Object linkColumn,
            Object percentColumn, Object ownerColumn)
        {
            // The overload without a link-from column passes null for it, so LinkFromColumn
            // resolves to -1.
            SetGanttColumnMappings(seriesColumn, labelColumn,
                startTimeColumn, endTimeColumn, idColumn,
                linkColumn, null,
                percentColumn, ownerColumn);
        }

        /// <summary>
        /// Only stores the mappings. They take effect on the next data-source change, when
        /// ConfigureGanttChart resolves them against the new table.
        /// </summary>
        public void SetGanttColumnMappings(Object seriesColumn, Object labelColumn,
            Object startTimeColumn, Object endTimeColumn, Object idColumn,
            Object linkColumn, Object linkFromColumn,
            Object percentColumn, Object ownerColumn)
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
            // Nothing is mapped until an ID column is configured and the chart is a Gantt chart.
            // Unresolvable mappings become -1.
            if (idColumn != null && ChartType == Infragistics.UltraChart.Shared.Styles.ChartType.GanttChart)
            {
                GanttChart.Columns.SeriesLabelsColumnIndex = GetColumnIndex(seriesColumn);
                GanttChart.Columns.ItemLabelsColumnIndex = GetColumnIndex(labelColumn);
                GanttChart.Columns.StartTimeColumnIndex = GetColumnIndex(startTimeColumn);
                GanttChart.Columns.EndTimeColumnIndex = GetColumnIndex(endTimeColumn);
                GanttChart.Columns.IDColumnIndex = GetColumnIndex(idColumn);
                GanttChart.Columns.LinkToColumnIndex = GetColumnIndex(linkColumn);
                this.iLinkFromColumn = GetColumnIndex(linkFromColumn);
                GanttChart.Columns.PercentCompleteColumnIndex = GetColumnIndex(percentColumn);
                GanttChart.Columns.OwnerColumnIndex = GetColumnIndex(ownerColumn);

                DataTable source = DataSource as DataTable;
                // An existing primary key is kept. Otherwise the ID column becomes the key, which
                // GetRow(Object) relies on for its Find lookups.
                if (source != null && (source.PrimaryKey == null || source.PrimaryKey.Length == 0))
                    source.PrimaryKey = new DataColumn[] { source.Columns[GanttChart.Columns.IDColumnIndex] };
            }
        }
        

        /// <summary>
        /// Resolves a mapping to an ordinal. Null gives -1. An Int32 is returned as-is without
        /// range checks. Anything else is matched by its ToString name in DataSource, so "Inicio"
        /// at position 2 gives 2 and an unknown name gives -1.
        /// </summary>
        private Int32 GetColumnIndex(Object id)
        {
            if (id == null)
                return -1;
            else if (id is Int32)
                return (Int32)id;
            else
            {
                DataTable dataTable = DataSource as DataTable;
                if (dataTable == null)
                    return -1;
                else if (dataTable.Columns.Contains(id.ToString()))
                    return dataTable.Columns[id.ToString()].Ordinal;
                else
                    return -1;
            }
        }
        #region IRenderLabel Members
        public String ToString(Hashtable context)
        {
            // Called by the chart for the CUSTOM_FORMAT tooltip token. The chart's context table
            // is passed to DisplayCustomTooltip, and the text set on the event arguments is
            // returned. Returns null when custom tooltips are off or nobody subscribed.
            if (useCustomTooltips && DisplayCustomTooltip != null)
            {
                DisplayCustomTooltipEventArgs e = new DisplayCustomTooltipEventArgs(context);
                DisplayCustomTooltip(this, e);
                return e.Tooltip;
            }
            return null;
        }

        /// <summary>
        /// Raised once for each tooltip render while UseCustomTooltips is on; handlers set Tooltip
        /// on the arguments.
        /// </summary>
        public event DisplayCustomTooltipEventHandler DisplayCustomTooltip;
        #endregion      
    }

}
