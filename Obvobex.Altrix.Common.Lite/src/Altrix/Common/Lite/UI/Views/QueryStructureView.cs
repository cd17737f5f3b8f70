/*
 * Shows, as a two-level tree, the tables a query returns and each of their columns with its type
 * name. ParseParameters takes either a stored query id or raw SQL, OnFetchData runs whichever one
 * is set, and OnDataSourceChanged rewrites each result table as one row per column for the tree.
 * Double-clicking a node publishes the node text through the event manager, under the event
 * registered in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Navigation;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Entity;

using Obvobex.Altrix.Common.Core.Interfaces;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Properties;
using Obvobex.Altrix.Common.Lite.Services;

using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Common.Lite.UI.Views {
	/// <summary>
	/// Vista que muestra los campos y tipos de las tablas resultantes de una consulta.
	/// </summary>
	public class QueryStructureView : EntityView {

        private DataTree dataTree;
		private System.ComponentModel.IContainer components = null;

		#region Constructor
		public QueryStructureView(): base() {
			InitializeComponent();
            this.Text = "Campos";
            // Registers this view as the publisher of the event that OnFieldStructureClicked
            // fires.
            EventManager.Register(this, "event://OnFieldStructuredClicked");
		}
        #endregion

        #region Pamatrapar
        Nullable<int> idConsulta;
        string sql;

        public override void ParseParameters(CommandParameters parameters) {
            base.ParseParameters(parameters);
            if (parameters != null) {
                // When both are given, the query id takes priority over the SQL in OnFetchData.
                idConsulta = parameters.Get<Nullable<int>>("idconsulta");
                sql = parameters.GetParameter("sql");
                String gui = parameters.GetParameter("gui");
                if (!String.IsNullOrEmpty(gui))
                    dataTree.ContextMenuGUI = gui;
            }
            // Reloads at once if the control already exists, so new parameters replace the current
            // tree.
            if (Created) LoadingData();
            
        }
        #endregion

        #region Parent overriden methods

        protected override object OnFetchData(string filter) {
            // Passes the always-false condition "1=2", since only the column layout is shown.
            if (idConsulta != null)
                return ConsultaService.Instance.Execute((int)idConsulta, "1=2");
            else if (!String.IsNullOrEmpty(sql))
                return QueryService.ExecuteQuery(sql);
                
            return null;
        }

        protected override void OnDataSourceChanged() {
            DataSet ds = new DataSet();
            DataSet dsresults = this.List as DataSet;
            // Any other kind of result binds an empty DataSet, which clears the tree.
            if (dsresults != null || this.List as DataTable != null) {

                if (dsresults == null) {
                    DataTable dt = this.List as DataTable;
                    // A DataTable can belong to only one DataSet, so it is wrapped only when it
                    // has none.
                    if (dt.DataSet == null) {
                        dsresults = new DataSet();
                        dsresults.Tables.Add(this.List as DataTable);
                    } else dsresults = dt.DataSet;
                }

                foreach (DataTable dtBase in dsresults.Tables) {
                    DataTable dt = new DataTable(dtBase.TableName);
                    dt.Columns.Add("Campo", typeof(string));
                    dt.Columns.Add("Tipo", typeof(string));
                    // A source table with columns Id (Int32) and Nombre (String) yields the rows
                    // ("Id","Int32") and ("Nombre","String").
                    foreach (DataColumn dc in dtBase.Columns)
                        dt.Rows.Add(dc.ColumnName, dc.DataType.Name);

                    ds.Tables.Add(dt);
                }
            }
            dataTree.DataSource = ds;
        }
	    #endregion

        private void dataTree_MouseDoubleClick(object sender, MouseEventArgs e) {
            UltraTreeNode node = dataTree.GetNodeFromPoint(e.Location);
            // A click on empty space returns no node and fires nothing.
            if (node != null)
                OnFieldStructureClicked(node.Text);
        }

        [EventPublisher("event://OnFieldStructuredClicked")]
        public void OnFieldStructureClicked(string fieldName) {
            EventManager.Fire(this, "event://OnFieldStructuredClicked", new NameKeyEventArgs(fieldName, fieldName));
        }

        private void dataTree_InitializeDataNode(object sender, InitializeDataNodeEventArgs e) {
            // Level 0 nodes are the tables and get the table icon; deeper nodes get the field
            // icon.
            e.Node.Override.NodeAppearance.Image = (e.Node.Level == 0 ? Resources.TableHS : Resources.VSObject_Field);
        }

        #region Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ){
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("FindNodes", 20841188);
            Infragistics.Win.UltraWinTree.Override treeOverride1 = new Infragistics.Win.UltraWinTree.Override();
            this.dataTree = new Obvobex.Altrix.Common.Lite.Controls.DataTree();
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
            this.dataTree.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.dataTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTree.Entity = null;
            this.dataTree.HideSelection = false;
            this.dataTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dataTree.IsBindingList = false;
            this.dataTree.Location = new System.Drawing.Point(5, 5);
            this.dataTree.Name = "dataTree";
            treeOverride1.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHoverWhenExpansionIndicatorVisible;
            treeOverride1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            treeOverride1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.dataTree.Override = treeOverride1;
            this.dataTree.Size = new System.Drawing.Size(290, 350);
            this.dataTree.TabIndex = 0;
            this.dataTree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this.dataTree.InitializeDataNode += new Infragistics.Win.UltraWinTree.InitializeDataNodeEventHandler(this.dataTree_InitializeDataNode);
            this.dataTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataTree_MouseDoubleClick);
            this.ActionOnDirty = Obvobex.Altrix.Common.Lite.Controls.ConditionalSaveAction.Nothing;
            this.AllowAdd = false;
            this.AllowDelete = false;
            this.AllowSave = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataTree);
            this.Name = "QueryStructureView";
            this.NavigatorButtons = Obvobex.Altrix.Common.Lite.Controls.NavigatorButtons.None;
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
