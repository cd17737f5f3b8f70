/*
 * Makes the list dialog editable: each constructor passes its arguments to the matching base
 * constructor and then clears the grid's read-only flag, which the designer sets to true.
 */
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.UI.Views {
    /// <summary>
    /// Lista editable.
    /// </summary>
    public class EditableListForm : Obvobex.Zennolin.Common.Lite.UI.Views.ListForm {
        public EditableListForm()
            : base() {
            // With ReadOnly false, the base form's KeyDown handler returns at once, so arrow, page
            // and Return keys are left to the grid.
            Grid.ReadOnly = false;
        }

        public EditableListForm(string text)
            : base(text) {
            this.Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource)
            : base(text, datasource) {
            Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource, string fields)
            : base(text, datasource, fields) {
            Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource, string fields, bool displayDescriptions)
            : base(text, datasource, fields, displayDescriptions) {
            Grid.ReadOnly = false;
        }

		public EditableListForm(string text, object datasource, string[] fields, bool displayDescriptions)
			: base(text, datasource, fields, displayDescriptions) {
			Grid.ReadOnly = false;
		}

		/// <summary>
		/// Chains to the string-array overload with descriptions on, which also clears the
		/// read-only flag.
		/// </summary>
		public EditableListForm(string text, object datasource, string[] fields)
            : this(text, datasource, fields, true) { }
    }
}
