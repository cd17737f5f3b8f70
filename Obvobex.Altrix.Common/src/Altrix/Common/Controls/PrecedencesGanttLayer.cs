/*
 * Draws precedence links on a Gantt chart as an extra chart layer. FillSceneGraph indexes the
 * Gantt boxes already in the scene by time entry ID and looks up each entry's row in the DataTable
 * given as DataSource. From that row it reads a list of predecessor IDs in the column named by the
 * ChartControl's LinkFromColumn. For each predecessor present in the scene, a four-point polyline
 * runs from the predecessor's right edge to the entry's left edge, and links touching the clicked
 * entry get a distinct fill. The remaining members store the values of the layer interface.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core.Styles;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Core.ColorModel;
using System.Drawing;
using System.Data;

namespace Obvobex.Altrix.Common.Controls
{
    using System;
    using System.Collections;
    using System.Drawing;
    using Infragistics.UltraChart.Core;
    using Infragistics.UltraChart.Core.ColorModel;
    using Infragistics.UltraChart.Core.Layers;
    using Infragistics.UltraChart.Core.Primitives;
    using Infragistics.UltraChart.Data;
    using Infragistics.UltraChart.Resources;
    using Infragistics.UltraChart.Resources.Appearance;
    using System.Collections.Generic;

    /// <summary>
    /// Gantt Relaciones
    /// </summary>
    public class PrecedencesGanttLayer : ILayer
    {
        /// <summary>
        /// Wraps a scene primitive; its time entry is found through the GanttItem behind the
        /// primitive and the index stored in its "TIME_ENTRY_INDEX" tag.
        /// </summary>
        private class PrecedenceDataItem
        {
            private Primitive primitiva;
            private int timeEntry;

            public PrecedenceDataItem(Primitive p, int i)
            {
                primitiva = p;
                timeEntry = i;
            }

            public GanttTimeEntry TimeEntry
            {
                get
                {
                    return (((primitiva.DataPoint as GanttItem).Times[(int)primitiva.Tags["TIME_ENTRY_INDEX"]]));
                }
            }

            public int ID
            {
                get
                {
                    return TimeEntry.ID;
                }
            }
            
            public Primitive Primitiva
            {
                get { return primitiva; }
            }
        }

        #region declarations


        private ChartCore chartCore;


        private System.Drawing.Rectangle outerBound;


        private IChartData iChartData;


        private IChartComponent iChartComponent;


        private IColorModel iColorModel;


        private Hashtable hashTable;


        private String layerID;


        private bool visible;



        private object dataSource;
        /// <summary>
        /// Time entry ID of the clicked box, or -1 when nothing is clicked; it is compared against
        /// both ends of each link.
        /// </summary>
        private int clickedID;

        
        /// <summary> The datasource of the chart. Can be any datasource compatible with the Calling assembly.</summary>
        public object DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                this.dataSource = value;
            }
        }


        /// <summary> The color model used to color the data </summary>
        public IColorModel ChartColorModel
        {
            get
            {
                return this.iColorModel;
            }
            set
            {
                this.iColorModel = value;
            }
        }


        /// <summary> The ChartComponent that is managing this chart layer. </summary>
        public IChartComponent ChartComponent
        {
            get
            {
                return this.iChartComponent;
            }
            set
            {
                this.iChartComponent = value;
            }
        }


        /// <summary> The ChartCore </summary>
        public ChartCore ChartCore
        {
            get
            {
                return this.chartCore;
            }
            set
            {
                this.chartCore = value;
            }
        }


        /// <summary> The IChartData containing data of the chart. </summary>
        public IChartData ChartData
        {
            get
            {
                return this.iChartData;
            }
            set
            {
                this.iChartData = value;
            }
        }

        #endregion declarations


        #region public methods


        /// <summary> Creates the 3D objects that this layer contains that are to be displayed and adds them to the SceneGraph. </summary>
        /// <param name="scene">The scene to which the Primitives shall be added</param>
        public void FillSceneGraph(SceneGraph scene)
        {
            // Only primitives whose DataPoint is a GanttItem are kept, keyed by time entry ID. The
            // IDs must be unique within the scene, since Dictionary.Add throws on a repeated key.
            System.Collections.Generic.Dictionary<int, PrecedenceDataItem> elementos = new Dictionary<int,PrecedenceDataItem>();
            foreach (Primitive p in scene)
            {
                GanttItem item = p.DataPoint as GanttItem;
                if (item != null)
                {
                   elementos.Add(item.Times[(int)p.Tags["TIME_ENTRY_INDEX"]].ID, new PrecedenceDataItem(p, 0)); 
                }
            }

            // ChartComponent must be a ChartControl, as the result of the as cast is used directly
            // here and below. If the clicked primitive is not a Gantt item, clickedID keeps the
            // value from the previous pass.
            if ((this.ChartComponent as ChartControl).ClickedPrimitive != null)
            {
                GanttItem item = (this.ChartComponent as ChartControl).ClickedPrimitive.DataPoint as GanttItem;
                if (item != null)
                {
                    clickedID = item.Times[(int)(this.ChartComponent as ChartControl).ClickedPrimitive.Tags["TIME_ENTRY_INDEX"]].ID;
                }
            }
            else
            {
                clickedID = -1;
            }

            // Crear primitivas para las líneas de conexión
            foreach (PrecedenceDataItem p in elementos.Values)
            {
                // DataSource must be a DataTable whose primary key holds the time entry IDs,
                // because Rows.Find searches by primary key. Entries without a row are skipped,
                // and no links are drawn when LinkFromColumn is negative.
                DataRow dr = (this.DataSource as DataTable).Rows.Find(p.ID);
                if (dr != null && (this.ChartComponent as ChartControl).LinkFromColumn >= 0)
                {
                    string predecesoras = dr[(this.ChartComponent as ChartControl).LinkFromColumn].ToString();
                    if (!string.IsNullOrEmpty(predecesoras))
                    {
                        PintaLineasPredecesoras(predecesoras, p, elementos, scene);
                    }
                }
            }
        }
        
        private void PintaLineasPredecesoras(string predecesoras, PrecedenceDataItem destino, Dictionary<int, PrecedenceDataItem> lista, SceneGraph scene)
        {
            // IDs are separated by ';', so "3;7" draws lines from entries 3 and 7 to this one.
            // Text that is not an integer, or an ID absent from the scene, is ignored.
            string[] pred = predecesoras.Split(';');

            foreach (string id in pred)
            {
                int idNum;
                PrecedenceDataItem origen;
                if (int.TryParse(id, out idNum) && (lista.TryGetValue(idNum, out origen))) {
                    // Both primitives must be Box shapes. The highlight code is 1 when the clicked
                    // entry is the predecessor, 2 when it is this entry, and 0 otherwise; the
                    // predecessor test comes first.
                    PintaLineasPredecesoras(origen.Primitiva as Box, destino.Primitiva as Box, scene, clickedID == origen.ID ? 1 : clickedID == destino.ID ? 2 : 0);
                }
            }
        }

        /// <summary>
        /// Builds an elbow connector: horizontal from the origin's right edge to the midpoint
        /// between the boxes, vertical to the destination's row, then horizontal into its left
        /// edge.
        /// </summary>
        private void PintaLineasPredecesoras(Box origen, Box destino, SceneGraph scene, int ilumina)
        {
            ChartControl chart = this.ChartComponent as ChartControl;
            
            DataPoint[] links = new DataPoint[4];
            
            int x1 = origen.rect.Right;
            int x2 = destino.rect.Left;
            // Vertical center of each box: with Top 10 and Bottom 30, 30 + (10 - 30) / 2 gives 20.
            int y1 = origen.rect.Bottom + ((origen.rect.Top - origen.rect.Bottom)/2) ;
            int y2 = destino.rect.Bottom + ((destino.rect.Top - destino.rect.Bottom)/2) ;
            
            links[0] = new DataPoint(x1, y1);
            // The bend sits halfway across, so x1 = 100 and x2 = 160 put both middle points at x =
            // 130.
            links[1] = new DataPoint(x1 + (x2-x1)/2, y1);
            links[2] = new DataPoint(x1 + (x2-x1)/2, y2);
            links[3] = new DataPoint(x2, y2);
            
            Polyline link = new Polyline(links);
            link.HighLightLine = true;
            link.PE.Stroke = chart.GanttChart.LinkLineColor;
            link.PE.StrokeWidth = chart.GanttChart.LinkLineWidth;
            // The fill starts as the stroke color and is changed below only for highlighted links.
            link.PE.Fill = link.PE.Stroke;
            link.lineStyle = chart.GanttChart.LinkLineStyle;
            
            // Highlighted links keep the chart's stroke color and width but change the fill:
            // YellowGreen for links out of the clicked entry, Blue for links into it.
            if (ilumina == 1)
            {
                link.PE.Fill = Color.YellowGreen;
            }
            else if (ilumina == 2)
            {
                link.PE.Fill = Color.Blue;
            }
            scene.Add(link);
        }

        public string GetDataInvalidMessage()
        {
            return null;
        }


        /// <summary> Gets the InnerBounds of the chart.</summary>
        public System.Drawing.Rectangle GetInnerBounds()
        {
            // Inner and outer bounds are the same rectangle for this layer.
            return this.outerBound;
        }


        public Hashtable Grid
        {
            get
            {
                return this.hashTable;
            }
            set
            {
                this.hashTable = value;
            }
        }


        /// <summary>
        /// ID
        /// </summary>
        public String LayerID
        {
            get
            {
                return this.layerID;
            }
            set
            {
                this.layerID = value;
            }
        }


        /// <summary>
        /// outer bound
        /// </summary>
        public System.Drawing.Rectangle OuterBound
        {
            get
            {
                return this.outerBound;
            }
            set
            {
                this.outerBound = value;
            }
        }


        /// <summary>
        /// Visible
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }


        #endregion



    }
}
