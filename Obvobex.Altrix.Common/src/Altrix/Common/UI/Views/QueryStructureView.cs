/*
 * Shows the columns of a query result as a tree, with tables at the top level and the fields of
 * each table beneath them. ParseParameters stores either a stored query id or raw SQL, and
 * OnFetchData runs whichever is set. OnDataSourceChanged reshapes the resulting DataSet or
 * DataTable in List into Campo/Tipo tables and binds them to the tree. Double-clicking a node
 * fires an event that carries the node's text, and the view is registered for that event itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Utility;
using Infragistics.Win.UltraWinTree;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class QueryStructureView : EntityView
    {
        /// <summary>
        /// Null means no stored query was given, so OnFetchData falls back to the sql field.
        /// </summary>
        private System.Nullable<Int32> idConsulta;
        private String sql;
        private System.ComponentModel.IContainer components;

        private DataTree dataTree;

        public QueryStructureView()
        {
            InitializeComponent();

            Text = "Campos";

            // The view listens for the same event it fires on double-click.
            EventManager.Register(this, "event://OnFieldStructuredClicked");
        }

        public override void ParseParameters(CommandParameters parameters)
        {
            base.ParseParameters(parameters);

            if (parameters != null)
            {
                // A query id takes precedence over raw SQL in OnFetchData.
                idConsulta = parameters.Get<Int32?>("idconsulta");

                // Podemos utilizar una consulta propia personalizando la consulta actual
                sql = parameters.GetParameter("sql");

                String gui = parameters.GetParameter("gui");
                // An empty or missing gui parameter leaves the tree's current context menu in
                // place.
                if (!String.IsNullOrEmpty(gui))
                {
                    dataTree.ContextMenuGUI = gui;
                }
            }

            // Before the control exists, the parameters are only stored.
            if (Created)
            {
                LoadingData();
            }
        }

        protected override object OnFetchData(String filter)
        {
            if (idConsulta.HasValue)
            {
                // "1=2" matches no row, so only the column structure is wanted.
                DataSet ds = ConsultaService.Instance.Execute(idConsulta.Value, "1=2");

                return ds;
            }

            if (!String.IsNullOrEmpty(sql))
            {
                // The SQL runs as given, with no "1=2" filter, and the whole DataSet it returns is
                // passed on.
                DataSet dt = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery(sql);
                return dt;
            }

            // With neither a query id nor SQL set, nothing is fetched.
            return null;
        }

        protected override void OnDataSourceChanged()
        {
            // A new DataSet is built on every change, so the tree never keeps tables from an
            // earlier source.
            DataSet dataSet = new DataSet();
            DataSet ds = List as DataSet;

            if (ds != null || List is DataTable)
            {
                if (ds == null)
                {
                    DataTable dt = List as DataTable;

                    // A DataTable can belong to only one DataSet. A table that already has one is
                    // not added again, and then every table of that owner is listed.
                    if (dt.DataSet == null)
                    {
                        ds = new DataSet();
                        // The table is wrapped in a temporary DataSet so that both input kinds go
                        // through the same loop below.
                        ds.Tables.Add(List as DataTable);
                    }
                    else
                    {
                        ds = dt.DataSet;
                    }
                }

                foreach (DataTable dt in ds.Tables)
                {
                    // Each source table becomes a table of Campo/Tipo rows, one row per column.
                    // DataType.Name drops the namespace, so "Int32" rather than "System.Int32".
                    DataTable dt1 = new DataTable(dt.TableName);

                    dt1.Columns.Add("Campo", typeof(String));
                    dt1.Columns.Add("Tipo", typeof(String));

                    foreach (DataColumn column in dt.Columns)
                    {
                        // For example, a decimal column named "Importe" gives the row ("Importe",
                        // "Decimal").
                        dt1.Rows.Add(new object[] { column.ColumnName, column.DataType.Name });
                    }

                    // Each table is added to dataSet, which becomes one level-0 node in the tree,
                    // and its rows become the field nodes beneath it.
                    dataSet.Tables.Add(dt1);
                }
            }

            // Anything other than a DataSet or DataTable, including null, shows an empty tree.
            dataTree.DataSource = dataSet;
        }

        private void dataTree_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click on blank space finds no node. A table node's text is announced just like a
            // field's.
            UltraTreeNode node = dataTree.GetNodeFromPoint(e.Location);

            if (node != null)
            {
                // The text is a table name on level 0 and a field name on deeper levels, since the
                // node keeps no other value.
                OnFieldStructureClicked(node.Text);
            }
        }

        [EventPublisher("event://OnFieldStructuredClicked")]
        public void OnFieldStructureClicked(String fieldName)
        {
            // The field name is passed as both the name and the key of the event arguments.
            EventManager.Fire(this, "event://OnFieldStructuredClicked", new NameKeyEventArgs(fieldName, fieldName));
        }

        private void dataTree_InitializeDataNode(object sender, InitializeDataNodeEventArgs e)
        {
            // Level 0 holds the tables and deeper levels hold their fields.
            e.Node.Override.NodeAppearance.Image = e.Node.Level == 0 ? Properties.Resources.TableHS : Properties.Resources.VSObject_Field;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("FindNodes", 20841188);
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            this.dataTree = new Obvobex.Altrix.Common.Controls.DataTree();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTree)).BeginInit();
            this.SuspendLayout();
            // 
            // bsList
            // 
            this.bsList.ReadOnly = true;
            // 
            // dataTree
            // 
            this.dataTree.AllowDrop = true;
            appearance1.BackColor = System.Drawing.Color.LightBlue;
            this.dataTree.Appearances.Add(appearance1);
            this.dataTree.AutoDragExpandDelay = 200;
            this.dataTree.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.dataTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTree.Entity = null;
            this.dataTree.HideSelection = false;
            this.dataTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dataTree.IsBindingList = false;
            this.dataTree.Location = new System.Drawing.Point(5, 5);
            this.dataTree.Name = "dataTree";
            _override1.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHoverWhenExpansionIndicatorVisible;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            _override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.dataTree.Override = _override1;
            this.dataTree.Size = new System.Drawing.Size(290, 350);
            this.dataTree.TabIndex = 0;
            this.dataTree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this.dataTree.InitializeDataNode += new Infragistics.Win.UltraWinTree.InitializeDataNodeEventHandler(this.dataTree_InitializeDataNode);
            this.dataTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataTree_MouseDoubleClick);
            // 
            // QueryStructureView
            // 
            this.ActionOnDirty = Obvobex.Altrix.Common.Controls.ConditionalSaveAction.Nothing;
            this.AllowAdd = false;
            this.AllowDelete = false;
            this.AllowSave = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataTree);
            this.Name = "QueryStructureView";
            this.NavigatorButtons = Obvobex.Altrix.Common.Controls.NavigatorButtons.None;
            this.ReadOnly = true;
            this.Size = new System.Drawing.Size(300, 360);

            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTree)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
