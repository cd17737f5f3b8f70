/*
 * Modal dialog that shows objects in a DataTree and hands back the user's choice. Constructors
 * store a data source, given directly or built by HierarchyBuilder from a flat list, plus column
 * keys and checkbox options; data and columns reach the tree only in OnLoad. After ShowForm,
 * callers read the choice through SelectedList, GetSelectedList, GetSelectedObject or Get, which
 * all read the tree's current node or its selected or checked items.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Core;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;

namespace Obvobex.Altrix.Common.UI.Views
{
	public class TreeForm : Form, IListForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton btCancelar;
		private Infragistics.Win.Misc.UltraButton btAceptar;

		protected DataTree tree;
		object dataSource;
		/// <summary>
		/// nodeProperty and collectionProperty are used only when the tree has no column set yet:
		/// the first becomes the node text column, the second the chaptered child collection
		/// column.
		/// </summary>
		string nodeProperty;
		string collectionProperty;
		/// <summary>
		/// Column keys to show when the tree already has a column set, in left-to-right order.
		/// </summary>
		string[] fields;

		public event EventHandler AcceptClick;


		public TreeForm() : base()
		{
			InitializeComponent();
		}

		public TreeForm(string text) : this()
		{
			this.Text = text;
		}

		public TreeForm(string text, object datasource) : this(text)
		{
			this.DataSource = datasource;
		}

		public TreeForm(string text, object datasource, bool showCheckBox): this(text, datasource)
		{
			this.ShowCheckBox = showCheckBox;
		}

		public TreeForm(string text, object datasource, bool showCheckBox, bool checkedOnly): this(text, datasource, showCheckBox)
		{
			this.CheckedOnly = checkedOnly;
		}

		/// <summary>
		/// Splits on ';', so "Codigo;Nombre" gives two columns placed at OriginX 0 and 1; a null
		/// string leaves fields unset.
		/// </summary>
		public TreeForm(string text, object datasource, string fields): this(text, datasource)
		{
			if (fields != null) this.fields = fields.Split(new char[] {';'});
		}

		public TreeForm(string text, object datasource, string fields, bool showCheckBox): this(text, datasource, fields)
		{
			this.ShowCheckBox = showCheckBox;
		}

		public TreeForm(string text, object datasource, string fields, bool showCheckBox, bool checkedOnly): this(text, datasource, fields, showCheckBox)
		{
			this.CheckedOnly = checkedOnly;
		}

		public TreeForm(string text, object datasource, string nodeProperty, string collectionProperty) : this(text)
		{
			this.DataSource = datasource;
			this.nodeProperty = nodeProperty;
			this.collectionProperty = collectionProperty;
		}

		public TreeForm(string text, object datasource, string nodeProperty, string collectionProperty, bool showCheckBox)
			: this(text, datasource, nodeProperty, collectionProperty)
		{
			this.ShowCheckBox = showCheckBox;
		}

		public TreeForm(string text, object datasource, string nodeProperty, string collectionProperty, bool showCheckBox, bool checkedOnly)
			: this(text, datasource, nodeProperty, collectionProperty, showCheckBox)
		{
			this.CheckedOnly = checkedOnly;
		}

		/// <summary>
		/// The flat list is turned into a hierarchy by HierarchyBuilder; the id property then
		/// serves as node text column and collectionPropertyName as the chaptered column when
		/// OnLoad builds columns.
		/// </summary>
		public TreeForm(string text, IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName) 
			: this(text)
		{
			this.DataSource = HierarchyBuilder.BuildFromData(data, idPropertyName, parentIdPropertyName, collectionPropertyName);
			this.nodeProperty = idPropertyName;
			this.collectionProperty = collectionPropertyName;
		}

		public TreeForm(string text, IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName, bool showCheckBox) 
			: this(text, data, idPropertyName, parentIdPropertyName, collectionPropertyName)
		{
			this.ShowCheckBox = showCheckBox;
		}

		public TreeForm(string text, IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName, bool showCheckBox, bool checkedOnly) 
			: this(text, data, idPropertyName, parentIdPropertyName, collectionPropertyName, showCheckBox)
		{
			this.CheckedOnly = checkedOnly;
		}

		protected override CreateParams CreateParams
		{
			[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
			get
			{
				CreateParams cp = base.CreateParams;
				if (System.Environment.OSVersion.Version.Major >= 6)
					cp.ExStyle |= 0x02000000;
				return cp;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			tree.IsBindingList = true;
			tree.LoadData(dataSource);

			UltraTreeColumnSet columns = null;

			// No column set yet: build one from nodeProperty and collectionProperty; otherwise
			// reuse the first set and show only the columns named in fields.
			if (tree.ColumnSettings.ColumnSets.Count == 0)
			{
				columns = new UltraTreeColumnSet();
				UltraTreeNodeColumn column = columns.Columns.Add(this.nodeProperty);
				UltraTreeNodeColumn collectionColumn = columns.Columns.Add(this.collectionProperty);
				// Marking the column as chaptered makes the tree treat that property as the child
				// collection rather than a display cell.
				collectionColumn.IsChaptered = true;
				columns.NodeTextColumn = column;
				tree.ColumnSettings.ColumnSets.Add(columns);
			}
            else
            {
                columns = tree.ColumnSettings.ColumnSets[0];

                //Se ocultan todas las columnas salvo las de colección; el siguiente bucle muestra las pedidas
                foreach (UltraTreeNodeColumn col in columns.Columns)
                {
                    col.Visible = col.IsChaptered;
                }

                int x = 0;

                // Requires fields to be set and every key to exist in the column set; each listed
                // column is shown on row 0 in list order.
                for (int i = 0; i < this.fields.Length; i++)
                {
                    UltraTreeNodeColumn column = columns.Columns[this.fields[i]];
                    column.LayoutInfo.OriginX = x++;
                    column.LayoutInfo.OriginY = 0;
                    column.Visible = true;
                }

                // Several fields are shown side by side as columns in the OutlookExpress style; a
                // single field becomes the node text instead.
                if (this.fields.Length > 1)
                {
                    tree.ViewStyle = ViewStyle.OutlookExpress;
                }
                else
                {
                    columns.NodeTextColumn = columns.Columns[this.fields[0]];
                }
            }

			tree.Override.ColumnSet = columns;
			
			if (tree.Nodes.Count > 0)
			{	
				// A lone root is expanded so its children are visible at once; the first root is
				// then made active and selected.
				if (tree.Nodes.Count == 1)
					tree.Nodes[0].Expanded = true;
				tree.ColumnSettings.ColumnAutoSizeMode = ColumnAutoSizeMode.VisibleNodes;
				tree.ColumnSettings.AutoFitColumns = AutoFitColumns.ResizeAllColumns;
				tree.ActiveNode = tree.Nodes[0];
				tree.ActiveNode.Selected = true;
			}
		}

		public string[] Fields
		{
			get {
				return fields;
			}
			set {
				fields = value;
			}
		}
		
		/// <summary>
		/// CheckedOnly and ShowCheckBox pass straight through to the tree, so they work from the
		/// constructors, which have already created it.
		/// </summary>
		public bool CheckedOnly
		{
			get {
				return this.Tree.CheckedOnly; 
			}
			set {
				this.Tree.CheckedOnly = value; 
			}
		}

		public bool ShowCheckBox
		{
			get {
				return this.Tree.ShowCheckBox;
			}
			set {
				this.Tree.ShowCheckBox = value;
			}
		}

		public object DataSource
		{
			get{ return dataSource;}
			set{dataSource = value;}
		}

		public DataTree Tree 
		{
			get { return tree; }
		}

		private void btAceptar_Click(object sender, EventArgs e)
		{
            this.OnAcceptButton(sender, EventArgs.Empty);
        }

		private void btCancelar_Click(object sender, EventArgs e)
		{
            this.OnCancelButton(sender, e);
		}

		protected virtual void OnAcceptButton(object sender, EventArgs e)
		{
			if (this.AcceptClick != null)
			{
				this.AcceptClick(this, e);
			}
		}

		protected virtual void OnCancelButton(object sender, EventArgs e)
		{
			this.Close();
		}

		public IList SelectedList
		{
			get 
			{
				return this.GetSelectedList<object>();
			}
		}

		/// <summary>
		/// With checkboxes shown the result is the checked items, otherwise the selected ones.
		/// </summary>
		public List<T> GetSelectedList<T>()
		{
			if (!this.tree.ShowCheckBox)
			{
				return this.tree.GetSelectedList<T>();
			}
			else 
			{
				return this.tree.GetCheckedList<T>();
			}
		}

		public object GetSelectedObject()
		{
			return this.tree.Current;
		}

		/// <summary>
		/// Reads cellName from the current object through EntityUtil and returns its string form,
		/// or null when the value is null.
		/// </summary>
		public string Get(string cellName)
		{
			object val = EntityUtil.GetPropertyValue(this.tree.Current, cellName);
			if (val != null) 
			{
				return val.ToString();
			}
			return null;
		}

		/// <summary>
		/// Returns default(T) when there is no current object, otherwise casts the value to T. The
		/// form is then disposed, so it cannot be shown or read again.
		/// </summary>
		public T Get<T>(string cellName)
		{
			T val = this.tree.Current == null ? default(T) : (T)EntityUtil.GetPropertyValue(this.tree.Current, cellName);
            this.Dispose();
            System.GC.Collect();
            System.GC.Collect();

			return val;
		}

		/// <summary>
		/// True only when the dialog closes with OK, which btAceptar sets.
		/// </summary>
		public bool ShowForm()
		{
			return this.ShowDialog() == DialogResult.OK;
		}

		#region Dispose

		/// <summary>
		/// Besides disposing components, detaches the button handlers and disposes every child
		/// control depth-first before the base class runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			this.btCancelar.Click -= new System.EventHandler(this.btCancelar_Click);
			this.btAceptar.Click -= new System.EventHandler(this.btAceptar_Click);

			// Walks backwards because disposing a control removes it from its parent's collection,
			// which would shift the indices of a forward loop.
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				Control control = this.Controls[i];

				if (control.HasChildren)
				{
					DisposeChildren(control.Controls);
				}

				this.Controls[i].Dispose();
			}
			this.Controls.Clear();

			base.Dispose(disposing);
		}

		private void DisposeChildren(Control.ControlCollection controls)
		{
			for (int i = controls.Count - 1; i >= 0; i--)
			{
				Control control = controls[i];

				if (control.HasChildren)
				{
					DisposeChildren(control.Controls);
				}

				controls[i].Dispose();
			}

		}

		#endregion

		#region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance("FindNodes", 31269172);
			Infragistics.Win.UltraWinTree.Override _Override1 = new Infragistics.Win.UltraWinTree.Override();
			this.btCancelar = new Infragistics.Win.Misc.UltraButton();
			this.btAceptar = new Infragistics.Win.Misc.UltraButton();
			this.tree = new DataTree();
			((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
			this.SuspendLayout();
			// 
			// btCancelar
			// 
			this.btCancelar.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancelar.Location = new System.Drawing.Point(347, 247);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(75, 23);
			this.btCancelar.TabIndex = 7;
			this.btCancelar.Text = "Cancelar";
			this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
			// 
			// btAceptar
			// 
			this.btAceptar.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
			this.btAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btAceptar.Location = new System.Drawing.Point(265, 248);
			this.btAceptar.Name = "btAceptar";
			this.btAceptar.Size = new System.Drawing.Size(75, 23);
			this.btAceptar.TabIndex = 6;
			this.btAceptar.Text = "Aceptar";
			this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
			// 
			// tree
			// 
			this.tree.AllowDrop = true;
			this.tree.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			appearance1.BackColor = System.Drawing.Color.LightBlue;
			this.tree.Appearances.Add(appearance1);
			this.tree.AutoDragExpandDelay = 200;
			this.tree.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			this.tree.Entity = null;
			this.tree.HideSelection = false;
			this.tree.IsBindingList = false;
			this.tree.Location = new System.Drawing.Point(0, 0);
			this.tree.Margin = new System.Windows.Forms.Padding(2);
			this.tree.Name = "tree";
			_Override1.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHoverWhenExpansionIndicatorVisible;
			_Override1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.RowSelect;
			_Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
			_Override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.tree.Override = _Override1;
			this.tree.Size = new System.Drawing.Size(425, 242);
			this.tree.TabIndex = 8;
			this.tree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
			// 
			// TreeForm
			// 
			this.AcceptButton = this.btAceptar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancelar;
			this.ClientSize = new System.Drawing.Size(425, 273);
			this.ControlBox = false;
			this.Controls.Add(this.tree);
			this.Controls.Add(this.btCancelar);
			this.Controls.Add(this.btAceptar);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TreeForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Consulta";
			((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
