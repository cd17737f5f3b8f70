/*
 * Lays out dashboard items as a grid of PortalItemView wrappers and converts that grid to and from
 * a serializable PortalLayoutModel. Controls enter through AddItem or SetFromModel, and both go
 * through InternalAddItem, which checks read rights for entity views, wraps the control, hooks
 * drag-and-drop and applies spans. GetModel records each wrapper's title, size, spans, cell and
 * control type. SetFromModel clears the grid, sorts the saved items row by row with the model's
 * Compare and adds them again in that order, so cells are filled by add order rather than by the
 * stored Row and Column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.UI.Views
{
	// clase sencilla que implementa un tablelayout pero maneja son control especializados
	// utilizador a peor entidad de control de vistas del Common
    public class PortalLayout : TableLayoutPanel
	{

		/// <summary>
		/// Passed to each EntityView in InternalAddItem before its read check, so it must be set
		/// before items are added for them to receive it.
		/// </summary>
		private CommandParameters parameters;
		private bool readOnly;

		public PortalLayout()
			: base()
		{
			this.BackColor = Color.White;
		}

		public CommandParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		// liampiamos el layout
		public void Clear()
		{
			// destruimos los controles
			while (Controls.Count > 0) {
				// Disposing a child removes it from its parent's Controls, so Controls[0] is a
				// different control on each pass and the loop ends when none are left; the Clear
				// call after it then finds the collection empty.
				Controls[0].Dispose();
			}
			Controls.Clear();
    	}

        public void AddItem(Control control)
        {
            AddItem(control, control.Text);
        }
        public void AddItem(Control control, string title)
        {
            AddItem(control, title, true);
        }

        public void AddItem(Control control, string title, bool configure)
        {
            // Items added by hand start at 250 by 250 pixels and span a single cell.
            InternalAddItem(control, title, configure, new Size(250,250), 1, 1);
        }

        public void RefreshItems()
        {
            // Every child is treated as a PortalItemView; only wrapped EntityView controls are
            // refreshed, and other gadgets are left as they are.
            foreach (PortalItemView item in Controls)
            {
                if (item.Control is EntityView)
                    (item.Control as EntityView).Refrescar();
            }
        }

		// añadimos un elemento. la idea general es que los ítems vienen siendo la primera vista de sistema de una entidad
		private PortalItemView InternalAddItem(Control control, string title, bool configure, Size initialSize, int columnSpan, int rowSpan)
		{
            EntityView ctrl = control as EntityView;
            // For an EntityView the filter panel is hidden and the layout's parameters are applied
            // before read rights are checked; when the user may not read the entity, null is
            // returned and nothing is added to the grid.
            if (ctrl != null)
            {
                ctrl.FilterPanel.Visible = false;
                ctrl.ParseParameters( this.parameters);

                // comprobamos si el usuario tiene derechos sobre este elemento
                if (!AltrixApp.Services.Get<IAuthorizationService>().CanRead( ctrl.Entity))
                    return null;
            }

			PortalItemView item = new PortalItemView(control);
			item.Size = initialSize;
            item.Margin = new Padding(0);
			
			Controls.Add( item);
			if (this.RowCount > 2)
				this.Height += item.Height;

			// si el control implementa IUIManager, ocultamos sus herramientas
			// ya que nos interesan es la vista asociada al tool
			if (control is IUIManager){
				UIManager manager = (control as IUIManager).UIManager;

				manager.DockWithinContainer = control;
				manager.Style =  Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
				manager.Visible = false;
			}

			// A title the wrapper already has is kept; the given one only fills in an empty title.
			if (string.IsNullOrEmpty(item.Title)) {
				item.Title = title;
			}

			// Every wrapper gets the same drop handler, so dropping one item on another swaps
			// their cells.
			item.DragDrop += new DragEventHandler(item_DragDrop);

            // A span of 1 is the default and is not set; spans greater than 1 arrive here from
            // SetFromModel.
            if (columnSpan > 1)
            {
                SetColumnSpan(item, columnSpan);
            }
            if (rowSpan > 1)
            {
                SetRowSpan(item, rowSpan);
            }

            // All rows and columns switch to AutoSize so each cell takes the size of the item it
            // holds instead of an absolute size.
            foreach (ColumnStyle col in ColumnStyles)
            {
                col.SizeType = SizeType.AutoSize;
            }
            foreach ( RowStyle row in RowStyles)
            {
                row.SizeType = SizeType.AutoSize;
            }

            // SetFromModel passes false here, so controls rebuilt from a saved layout are not
            // configured again.
            if (configure && control is IConfigurableControl)
            {
                (control as IConfigurableControl).ConfigureControl();
            }

            return item;
		}

		public PortalLayoutModel GetModel()
		{
			PortalLayoutModel model = new PortalLayoutModel();
			model.Columns = this.ColumnCount;
			model.Rows = this.RowCount;

			foreach (PortalItemView item in Controls)
			{
				PortalLayoutModel.PortalItemLayoutModel itemModel = new PortalLayoutModel.PortalItemLayoutModel();
				itemModel.Title = item.Title;
				itemModel.ColumnSpan = GetColumnSpan(item);
				itemModel.RowSpan = GetRowSpan(item);
				itemModel.IsMinimized = item.IsMinimized;
				// A minimized item saves the Size kept in its Tag, when Tag holds one, rather than
				// its current size; in every other case the current size is saved.
				if (item.IsMinimized && item.Tag is Size){
					itemModel.Width = ((Size)item.Tag).Width;
					itemModel.Height = ((Size)item.Tag).Height;
				}else {
					itemModel.Width = item.Width;
					itemModel.Height = item.Height;
				}

				TableLayoutPanelCellPosition cell = GetPositionFromControl(item);
				itemModel.Column = cell.Column;
				itemModel.Row = cell.Row;

				Type controlType = item.Control.GetType();
				// Only a serializable control (e.g. QueryView, with its query and grid layout) is stored
				// with the item; any other is made again from TypeName.
				itemModel.Data = controlType.IsSerializable ? item.Control : null;
				// Type name plus the assembly's short name, cut at the first comma of the full
				// assembly name: for a type Foo.Gadget in an assembly whose full name starts with
				// "Gadgets, Version=", this gives "Foo.Gadget, Gadgets", which SetFromModel
				// resolves back to a type.
				itemModel.TypeName = String.Format("{0}, {1}",
					controlType.FullName, controlType.Assembly.FullName.Substring(0, controlType.Assembly.FullName.IndexOf(',')));
				model.Items.Add(itemModel);
			}

			
			return model;
		}

		public void SetFromModel(PortalLayoutModel model)
		{
			// Live controls held by the model are detached first so that clearing the layout
			// does not dispose them before they are reused.
			if (model != null)
			{
				foreach (PortalLayoutModel.PortalItemLayoutModel liveItem in model.Items)
				{
					Control live = liveItem.Data as Control;
					if (live != null && live.Parent != null && this.Contains(live))
						live.Parent.Controls.Remove(live);
				}
			}
			// The grid is cleared even for a null model, so applying null leaves an empty layout.
			this.Clear();
			if (model == null)
				return;
			ColumnCount = model.Columns;
			RowCount = model.Rows;
			// Sorting row by row makes the loop below fill cells in saved order; the stored Row
			// and Column are used only by this sort.
			model.Items.Sort(model);
			foreach (PortalLayoutModel.PortalItemLayoutModel item in model.Items)
			{
				// A control stored with the item is used as it was read. Otherwise a new control is
				// created from TypeName, and types that cannot be resolved are dropped.
				Control control = item.Data as Control;
				if (control == null)
				{
					Type controlType = AltrixApp.Services.Get<ITypeResolver>().Resolve(item.TypeName);
					if (controlType != null)
					{
						control = Activator.CreateInstance(controlType) as Control;
					}
				}

				if (control != null)
				{
					// Items the user may not read come back null and are skipped; minimized state
					// is restored only once the wrapper exists.
					PortalItemView addedItem = this.InternalAddItem(control, item.Title, false, new Size(item.Width, item.Height), item.ColumnSpan, item.RowSpan);
					if (addedItem != null)
					{
						addedItem.IsMinimized = item.IsMinimized;
					}
				}
			}
		}


		private void item_DragDrop(object sender, DragEventArgs e)
		{
			// Only the first data format is read; a payload that is not a PortalItemView, or a
			// sender that is not a control, is ignored.
			string[] formats = e.Data.GetFormats();
			PortalItemView dragged = e.Data.GetData(formats[0]) as PortalItemView;
			Control control = sender as Control;
			if (dragged == null || control == null)
				return;

			this.SwapControls(dragged, control);
		}

		public void SwapControls(Control source, Control dest)
		{
			if (source == dest)
				return;
			// Save off the old column/row
			int oldColumn = this.GetColumn(source);
			TableLayoutPanelCellPosition oldCell = GetPositionFromControl(source);
			TableLayoutPanelCellPosition newCell = GetPositionFromControl(dest);

			// Layout is suspended so both moves land in one pass; after the first SetCellPosition
			// the two controls briefly claim the same cell.
			this.SuspendLayout();
			SetCellPosition(source, newCell);
			SetCellPosition(dest, oldCell);

			this.ResumeLayout();
		}

		public void IncreaseColumnSpan(Control control)
		{
			int span = GetColumnSpan(control);
			SetColumnSpan(control, span + 1);
		}
		public void DecreaseColumnSpan(Control control)
		{
			int span = GetColumnSpan(control);
			// Spans never go below 1.
			if (span > 1) {
				SetColumnSpan(control, span - 1);
			}
		}
		public void IncreaseRowSpan(Control control)
		{
			int span = GetRowSpan(control);
			SetRowSpan(control, span + 1);
		}
		public void DecreaseRowSpan(Control control)
		{
			int span = GetRowSpan(control);
			if (span > 1){
				SetRowSpan(control, span - 1);
			}
		}
	}

    [Serializable]
	public class PortalLayoutModel :IComparer<PortalLayoutModel.PortalItemLayoutModel>
	{
		private int rows, columns, width, height;
		private List<PortalItemLayoutModel> items;

		public List<PortalItemLayoutModel> Items
		{
			get
			{
				// Created on first read, so a new or deserialized model without a list still gives
				// Add and Sort an empty list.
				if (items == null)
					items = new List<PortalItemLayoutModel>();
				return items;
			}
			set { items = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public int Columns
		{
			get { return columns; }
			set { columns = value; }
		}

		public int Rows
		{
			get { return rows; }
			set { rows = value; }
		}

		#region IComparer<PortalItemLayoutModel> Members

		/// <summary>
		/// Orders by Row, then Column: (row 0, col 3) comes before (row 1, col 0), and (row 1, col
		/// 0) comes before (row 1, col 2); two items in the same cell compare as 0.
		/// </summary>
		public int Compare(PortalItemLayoutModel x, PortalItemLayoutModel y)
		{
			if (x.Row < y.Row)
				return -1;
			if (x.Row == y.Row){
				if (x.Column == y.Column)
					return 0;
				if (x.Column <= y.Column)
					return -1;
			}
			return 1;
		}

		#endregion

        [Serializable]
        public class PortalItemLayoutModel
		{
			private string title;
			private string typeName;
			private int width, height, columnSpan, rowSpan, column, row;
			private object data;
			private bool isMinimized;

			public bool IsMinimized
			{
				get { return isMinimized; }
				set { isMinimized = value; }
			}

			

			public int Row
			{
				get { return row; }
				set { row = value; }
			}

			public int Column
			{
				get { return column; }
				set { column = value; }
			}


			public string Title
			{
				get { return title; }
				set { title = value; }
			}

			/// <summary>
			/// Holds the control itself when its type is serializable and null in all other cases;
			/// SetFromModel reuses it instead of creating a new control.
			/// </summary>
			public object Data
			{
				get { return data; }
				set { data = value; }
			}

			public int RowSpan
			{
				get { return rowSpan; }
				set { rowSpan = value; }
			}

			public int ColumnSpan
			{
				get { return columnSpan; }
				set { columnSpan = value; }
			}

			public int Height
			{
				get { return height; }
				set { height = value; }
			}

			public int Width
			{
				get { return width; }
				set { width = value; }
			}

			/// <summary>
			/// Written by GetModel as type name plus assembly short name and resolved through
			/// ITypeResolver on reload.
			/// </summary>
			public string TypeName
			{
				get { return typeName; }
				set { typeName = value; }
			}
		}
	}
}
