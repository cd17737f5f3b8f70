/*
 * Puts either a read-only data grid or a checkbox tree behind one surface; Configure's isTree flag
 * picks which one to use. Each inner control is created on the first Configure call of its kind,
 * so every selection method needs Configure to have run first. AutoEditorCtrl and the filter flag
 * are read only when the grid is built. Changing them afterwards does not reach an existing grid.
 * Selection changes in either control are passed on as AfterSelect, and the select, unselect and
 * query calls branch on isTree.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using Infragistics.Win;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class GridTreeControl : UserControl
    {
        bool isTree;
        string[] fields;
        object datasource;
        Obvobex.Altrix.Common.Controls.DataGrid grid;
        DataTree tree;
        bool autoEditorCtrl;
        DefaultableBoolean allowfilter;

        public event EventHandler AfterSelect;

        public void Configure(string[] fields, object datasource, bool isTree, bool allowfilter)
        {
            this.isTree = isTree;
            this.fields = fields;
            this.datasource = datasource;
            // Converted because the grid's AllowFilterRow takes a DefaultableBoolean; this happens
            // before ConfigureGrid so a newly built grid picks it up.
            this.allowfilter = allowfilter ? DefaultableBoolean.True : DefaultableBoolean.False;

            if (isTree)
                ConfigureTree();
            else
                ConfigureGrid();
        }
        /// <summary>
        /// Only copied into the grid inside InitializeGrid, so it must be set before the first grid
        /// Configure.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoEditorCtrl
        {
            get 
            { 
                return this.autoEditorCtrl; 
            }
            set
            {
                this.autoEditorCtrl = value;
            }
        }

        public bool IsTree
        {
            get
            {
                return this.isTree;
            }
        }

        void ConfigureTree()
        {
            if (tree == null)
                InitializeTree();
            
            tree.IsBindingList = true;
            tree.LoadData(datasource);
            // Column layout runs only when loading the data produced at least one column set.
            if (tree.ColumnSettings.ColumnSets.Count > 0)
            {
                UltraTreeColumnSet columnSet = tree.ColumnSettings.ColumnSets[0];
                int position = 0;
                foreach (UltraTreeNodeColumn column in columnSet.Columns)
                {
                    // A column keyed "Nombre" becomes the node text. Every non-chaptered column is
                    // hidden so that only the requested fields show up again below.
                    if (column.Key == "Nombre")
                        columnSet.NodeTextColumn = column;
                    column.Visible = column.IsChaptered ? true : false;
                }

                // Puts the requested fields in one row, left to right in the given order. For
                // example, {"Codigo","Nombre"} gives Codigo OriginX 0 and Nombre OriginX 1, both
                // with OriginY 0.
                for (int i = 0; fields != null && i < fields.Length; i++)
                {
                    UltraTreeNodeColumn column = columnSet.Columns[fields[i]];
                    column.LayoutInfo.OriginX = position++;
                    column.LayoutInfo.OriginY = 0;
                    column.Visible = true;
                }

                // Without a "Nombre" column, the first requested field becomes the node text.
                if (columnSet.NodeTextColumn == null && fields != null && fields.Length > 0)
                    columnSet.NodeTextColumn = columnSet.Columns[fields[0]];

                tree.Override.ColumnSet = columnSet;
            }

            if (tree.Nodes.Count > 0)
            {
                // A single root is expanded right away. With several roots, all stay collapsed.
                if (tree.Nodes.Count == 1)
                    tree.Nodes[0].Expanded = true;

                tree.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
                tree.ColumnSettings.AutoFitColumns = Infragistics.Win.UltraWinTree.AutoFitColumns.ResizeAllColumns;
                
                // The first root becomes active and selected, so the view opens with a current
                // node.
                tree.ActiveNode = tree.Nodes[0];
                tree.ActiveNode.Selected = true;
            }
            // Recursive checking is turned off only when the data is a TList<Activo>; for any
            // other source it is on.
            tree.RecursiveCheck = !(this.datasource is TList<Activo>);
        }

        void ConfigureGrid()
        {
            if (grid == null)
                InitializeGrid();

            // A null fields array keeps the grid's earlier Fields instead of clearing them.
            if (fields != null)
                grid.Fields = fields;
            grid.DataSource = datasource;
            // Clears the active row after rebinding, so nothing starts as current.
            grid.ActiveRow = null;
        }

        void InitializeGrid()
        {
            grid = new Obvobex.Altrix.Common.Controls.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            grid.AllowFilterRow = this.allowfilter;
            // No adding, deleting or editing, and a click selects the whole row, so the grid works
            // only as a pick list.
            grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            grid.GroupBox = DefaultableBoolean.False;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Name = "Grid";
            grid.ReadOnly = true;
            grid.UseFixedHeaders = DefaultableBoolean.False;
            grid.AutoCreateEditorControls = this.autoEditorCtrl;
            grid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(grid_AfterSelectChange);

            // 
            // GridTreeControl
            // 
            this.Controls.Add(this.grid);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        void InitializeTree()
        {
            // Registers an appearance keyed "FindNodes" with a light blue background in the tree's
            // Appearances collection.
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("FindNodes", 31269172);
            Infragistics.Win.UltraWinTree.Override override_a = new Infragistics.Win.UltraWinTree.Override();
            tree = new DataTree();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.AllowDrop = true;
            this.tree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.LightBlue;
            this.tree.Appearances.Add(appearance1);
            this.tree.AutoDragExpandDelay = 200;
            this.tree.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.tree.ColumnSettings.TabNavigation = Infragistics.Win.UltraWinTree.TabNavigation.TabWithinChaptered;
            this.tree.Entity = null;
            this.tree.HideSelection = false;
            this.tree.IsBindingList = false;
            this.tree.Location = new System.Drawing.Point(366, 62);
            this.tree.Margin = new System.Windows.Forms.Padding(2);
            this.tree.Name = "tree";
            override_a.AllowAutoDragExpand = ((Infragistics.Win.UltraWinTree.AllowAutoDragExpand)((Infragistics.Win.UltraWinTree.AllowAutoDragExpand.OnSourceExpandable | Infragistics.Win.UltraWinTree.AllowAutoDragExpand.OnTargetExpandable)));
            override_a.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.RowSelect;
            // Extended selection allows several nodes, though with checkboxes shown
            // GetSelectedList reads checked nodes instead.
            override_a.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            override_a.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnDisplay;
            this.tree.Override = override_a;
            this.tree.RecursiveCheck = true;
            // Turning on checkboxes switches GetSelectedList to checked nodes rather than selected
            // ones.
            this.tree.ShowCheckBox = true;
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this.tree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(tree_AfterSelect);
            // 
            // GridTreeControl
            // 
            this.Controls.Add(this.tree);
            ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
            this.ResumeLayout(false);
        }

        void tree_AfterSelect(object sender, SelectEventArgs e)
        {
            // Both relays pass this control as sender instead of the inner grid or tree, so
            // listeners can tell which wrapper fired.
            if (AfterSelect != null)
                AfterSelect(this, EventArgs.Empty);
        }

        void grid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (AfterSelect != null)
                AfterSelect(this, EventArgs.Empty);
        }
        
        public IList SelectedList
        {
            get 
            {
                // Gives the items untyped, as a List<object> seen through IList.
                return GetSelectedList<Object>();
            }
        }
        public List<T> GetSelectedList<T>()
        {
            // In tree mode, checked nodes count as the selection whenever checkboxes are shown.
            // Otherwise the selected nodes are used.
            if (isTree)
                return tree.ShowCheckBox ? tree.GetCheckedList<T>() : tree.GetSelectedList<T>();
            return grid.GetSelectedList<T>();
        }

        public void SelectList<T>(Predicate<T> match)
        {
            if (isTree)
            {
                tree.Find(match);
            }
            else
            {
                // In grid mode the call does nothing if no grid has been built yet.
                if (grid == null)
                    return;
                // Clears the active row first, so the first matching row found becomes the active
                // one.
                grid.ActiveRow = null;
                foreach (UltraGridRow row in grid.Rows)
                {
                    // Each row's bound object is cast to T, so T must match the bound item type or
                    // the cast throws InvalidCastException.
                    if (match((T)row.ListObject))
                    {
                        if (grid.ActiveRow == null)
                            row.Activate();
                        row.Selected = true;
                    }
                }
            }
        }

        public void UnSelectAll()
        {
            if (isTree)
                SelectAllNodes(false);
            else
            {
                // In grid mode, only rows that are currently selected get deselected.
                foreach (UltraGridRow row in grid.Selected.Rows.All)
                    row.Selected = false;
            }
        }
        public void SelectAll()
        {
            if (isTree)
                SelectAllNodes(true);
            else
            {
                // Skips the filter row and rows hidden by the filter, so only rows that pass the
                // filter get selected.
                foreach(UltraGridRow row in grid.Rows.All)                    
                    if (!row.IsFilterRow && !row.IsFilteredOut)
                        row.Selected = true;
            }
        }

        void SelectAllNodes(bool select)
        {
            // Sets check state rather than selection, which matches GetSelectedList reading
            // checked nodes. Only the root nodes are set here directly.
            foreach (UltraTreeNode node in tree.Nodes)
            {
                if (select)
                    node.CheckedState = System.Windows.Forms.CheckState.Checked;
                else
                    node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
    }
}
