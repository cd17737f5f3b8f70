/*
 * Text editor with a drop-down button that shows a property grid without toolbar or help pane;
 * inside a grid cell the drop-down edits the cell's value object and writes it back on close-up.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.UI.Views;

namespace Obvobex.Altrix.Common.Controls
{
	public class PropertyTextField : TextField
	{
		DropDownEditorButton	downButton;
		ExtendedPropertyGrid propertyGrid;

		public PropertyTextField()
		{
			CreateButtons();
		}

		protected void CreateButtons()
		{
			propertyGrid = new ExtendedPropertyGrid();
			propertyGrid.ToolbarVisible = false;
			propertyGrid.HelpVisible = false;
		
			downButton = new DropDownEditorButton("_properties");
			downButton.Control = propertyGrid;
			this.ButtonsRight.Add(downButton);
		}

		protected override void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e)
		{
			base.OnBeforeEditorButtonDropDown(e);

			UltraGridCell c = e.Context as UltraGridCell;

			if (c != null)
			{
				// The drop-down is at least as wide as both the editor and the cell.
				propertyGrid.Width = Math.Max(this.Width, c.Width);
				propertyGrid.SelectedObject = c.Value;
			}
		}

		protected override void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e)
		{
			base.OnAfterEditorButtonCloseUp(e);

			UltraGridCell c = e.Context as UltraGridCell;

			if (c != null)
			{
				// Reassigning the cell value after close-up makes the grid take the edited object;
				// outside a grid cell nothing is written back.
				c.Value = propertyGrid.SelectedObject;
			}
		}

		public PropertyGrid PropertyGrid
		{
			get
			{
				return propertyGrid;
			}
		}

		public void DropDown()
		{
			this.downButton.DropDown();
		}

	}
}
