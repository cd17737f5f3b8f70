/*
 * Adds a drop-down button whose panel is a property grid, so a grid cell's value can be edited as
 * an object. When the button drops down inside a grid cell, the property grid is sized and loaded
 * with the cell's value. On close-up, whatever object the grid then holds is written back into the
 * cell.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class PropertyTextField : TextField
    {
        private DropDownEditorButton downButton;
        private ExtendedPropertyGrid propertyGrid;

        public PropertyTextField() {
            CreateButtons();
        }

        protected void CreateButtons() {
            propertyGrid = new ExtendedPropertyGrid();
            propertyGrid.ToolbarVisible = false;
            propertyGrid.HelpVisible = false;
            downButton = new DropDownEditorButton("_properties");
            downButton.Control = propertyGrid;
            ButtonsRight.Add(downButton);
        }

        protected override void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e) {
            base.OnBeforeEditorButtonDropDown(e);
            Infragistics.Win.UltraWinGrid.UltraGridCell cell = e.Context as Infragistics.Win.UltraWinGrid.UltraGridCell;
            if (cell != null) {
                // The panel is at least as wide as the editor, e.g. an editor 120 wide in a cell
                // 200 wide gives 200.
                propertyGrid.Width = Math.Max(Width, cell.Width);
                propertyGrid.SelectedObject = cell.Value;
            }
        }

        protected override void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e) {
            base.OnAfterEditorButtonCloseUp(e);
            Infragistics.Win.UltraWinGrid.UltraGridCell cell = e.Context as Infragistics.Win.UltraWinGrid.UltraGridCell;
            if (cell != null) {
                cell.Value = propertyGrid.SelectedObject;
            }
        }

        public System.Windows.Forms.PropertyGrid PropertyGrid
        {
            get { return propertyGrid; }
        }

        public void DropDown() {
            this.downButton.DropDown();
        }
    }
}
