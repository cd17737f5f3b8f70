/*
 * A Gantt chart layer that adds link lines between bars for precedence relations. FillSceneGraph
 * first indexes the Gantt bars already in the scene by time-entry ID and notes which entry was
 * clicked. For each bar it then finds the row with that ID in the DataTable given as DataSource,
 * reads the LinkFromColumn cell as ';'-separated predecessor IDs, and adds an elbow polyline from
 * each predecessor's right edge to the bar's left edge. Lines touching the clicked entry get a
 * highlight fill. ChartComponent must be a ChartControl, and the table needs a primary key on the
 * entry ID, since Rows.Find searches by key.
 */
using System;
using Infragistics.UltraChart.Core;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Core.ColorModel;
using System.Collections;
using Infragistics.UltraChart.Core.Layers;
using Obvobex.Zennolin.Model;
using System.Data;
using Infragistics.UltraChart.Core.Primitives;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class PrecedencesGanttLayer : ILayer
    {
        private ChartCore chartCore;
        private Rectangle outerBound;
        private IChartData iChartData;
        private IChartComponent iChartComponent;
        private IColorModel iColorModel;
        private Hashtable hashTable;
        private string layerID;
        private bool visible;

        private object dataSource;
		/// <summary>
		/// Set on each FillSceneGraph call; -1 means no primitive is clicked.
		/// </summary>
		private int clickedID;

        public object DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; }
        }

        public IColorModel ChartColorModel
        {
            get { return this.iColorModel; }
            set { this.iColorModel = value; }
        }

        public IChartComponent ChartComponent
        {
            get { return this.iChartComponent; }
            set { this.iChartComponent = value; }
        }

        public ChartCore ChartCore
        {
            get { return this.chartCore; }
            set { this.chartCore = value; }
        }

        public IChartData ChartData
        {
            get { return this.iChartData; }
            set { this.iChartData = value; }
        }

        public void FillSceneGraph(SceneGraph scene)
        {
            Dictionary<int, PrecedenceDataItem> lista = new Dictionary<int, PrecedenceDataItem>();

            // All bars are collected before any line is added, so the scene is not changed while
            // it is being enumerated.
            foreach (Primitive p in scene)
            {
                GanttItem item = p.DataPoint as GanttItem;
                if (item != null)
                {
                    // Add throws ArgumentException if two primitives carry the same time-entry ID.
                    lista.Add(item.Times[(int)p.Tags["TIME_ENTRY_INDEX"]].ID, new PrecedenceDataItem(p, 0));
                }
            }

            if (((ChartControl)this.ChartComponent).ClickedPrimitive != null)
            {
                GanttItem item = ((ChartControl)this.ChartComponent).ClickedPrimitive.DataPoint as GanttItem;
                if (item != null)
                {
                    clickedID = item.Times[(int)((ChartControl)this.ChartComponent).ClickedPrimitive.Tags["TIME_ENTRY_INDEX"]].ID;
                }
            }
			else
				clickedID = -1;

            foreach (PrecedenceDataItem pd in lista.Values)
            {
                DataRow fila = (this.DataSource as DataTable).Rows.Find(pd.ID);

                // A negative LinkFromColumn turns link drawing off; entries with no row are
                // skipped.
                if (fila != null && ((ChartControl)this.ChartComponent).LinkFromColumn >= 0)
                {
                    string predecesoras = fila[((ChartControl)this.ChartComponent).LinkFromColumn].ToString();

                    if (!string.IsNullOrEmpty(predecesoras))
                        PintaLineasPredecesoras(predecesoras, pd, lista, scene);
                }
            }
        }

        private void PintaLineasPredecesoras(string predecesoras, PrecedenceDataItem destino, Dictionary<int, PrecedenceDataItem> lista, SceneGraph scene)
        {
            // Tokens that are not integers, and IDs with no bar in the scene, are skipped without
            // drawing anything.
            string[] ids = predecesoras.Split(new char[] { ';' });
            foreach (string sPred in ids)
            {
                int pred;

                if (int.TryParse(sPred, out pred))
                {
                    PrecedenceDataItem origen;

                    if (lista.TryGetValue(pred, out origen))
                        PintaLineasPredecesoras(origen.Primitiva as Box, destino.Primitiva as Box, scene, this.clickedID == origen.ID ? 1 : this.clickedID == destino.ID ? 2 : 0);
                }
            }
        }

        private void PintaLineasPredecesoras(Box origen, Box destino, SceneGraph scene, int ilumina)
        {
            ChartControl cc = (ChartControl)this.ChartComponent;
            DataPoint[] points = new DataPoint[4];

            int px1 = origen.rect.Right;
            int px2 = destino.rect.Left;
            // This gives the vertical center of the bar. For example, with Top 10 and Bottom 30 it
            // is 30 + (-20)/2 = 20.
            int py1 = origen.rect.Bottom + (origen.rect.Top - origen.rect.Bottom) / 2;
            int py2 = destino.rect.Bottom + (destino.rect.Top - destino.rect.Bottom) / 2;

            points[0] = new DataPoint(px1, py1);
            // The line turns halfway across. For example, from x 100 to x 160 it runs flat to 130,
            // then vertically, then flat to 160; if the successor starts left of the predecessor's
            // end, the elbow lies between them and the line runs back.
            points[1] = new DataPoint(px1 + (px2 - px1) / 2, py1);
            points[2] = new DataPoint(px1 + (px2 - px1) / 2, py2);
            points[3] = new DataPoint(px2,  py2);

            Polyline box = new Polyline(points);
            box.HighLightLine = true;
            box.PE.Stroke = cc.GanttChart.LinkLineColor;
            box.PE.StrokeWidth = cc.GanttChart.LinkLineWidth;
            box.PE.Fill = box.PE.Stroke;
            box.lineStyle = cc.GanttChart.LinkLineStyle;

            // The highlight replaces only the fill; the stroke keeps the chart's link line color.
            if (ilumina == 1)
                box.PE.Fill = Color.YellowGreen;
            else if (ilumina == 2)
                box.PE.Fill = Color.Blue;

            scene.Add(box);
        }

        #region Miembros de ILayer


        public Rectangle GetInnerBounds()
        {
            // The layer reports its outer bound as its inner bounds, so it claims the whole area
            // it is given.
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

        public string LayerID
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

        public Rectangle OuterBound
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

        /// <summary>
        /// Pairs a scene primitive with its Gantt time entry, which is looked up again from the
        /// primitive's TIME_ENTRY_INDEX tag on each access.
        /// </summary>
        private class PrecedenceDataItem
        {
            private Primitive primitiva;
            private int timeEntry;

            public PrecedenceDataItem(Primitive p, int i)
            {
                this.primitiva = p;
                this.timeEntry = i;
            }

            public GanttTimeEntry TimeEntry
            {
                get
                {
                    return (this.primitiva.DataPoint as GanttItem).Times[(int)this.primitiva.Tags["TIME_ENTRY_INDEX"]];
                }
            }

            public int ID
            {
                get
                {
                    return this.TimeEntry.ID;
                }
            }

            public Primitive Primitiva
            {
                get
                {
                    return this.primitiva;
                }
            }
        }
    }
}
