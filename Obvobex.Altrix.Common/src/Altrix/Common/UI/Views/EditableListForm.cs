/*
 * Subclass of ListForm whose constructors each forward to the matching base constructor and then
 * clear Grid.ReadOnly, which the base layout sets to true. Because the base key handler returns
 * early when the grid is not read-only, its arrow, page and Enter shortcuts and its jump to the
 * search box are skipped here, leaving those keys to the grid's own editing.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.UI.Views
{
    public class EditableListForm : ListForm
    {
        public EditableListForm()
        {
            this.Grid.ReadOnly = false;
        }

        public EditableListForm(string text)
            : base(text)
        {
            this.Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource)
            : base(text, datasource)
        {
            this.Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource, string fields)
            : base(text, datasource, fields)
        {
            this.Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource, string fields, bool displayDescriptions)
            : base(text, datasource, fields, displayDescriptions)
        {
            this.Grid.ReadOnly = false;
        }

        public EditableListForm(string text, object datasource, string[] fields, bool displayDescriptions)
            : base(text, datasource, fields, displayDescriptions)
        {
            this.Grid.ReadOnly = false;
        }

        /// <summary>
        /// Chains to the array overload with displayDescriptions set to true, and that overload
        /// clears ReadOnly, so no body is needed here.
        /// </summary>
        public EditableListForm(string text, object datasource, string[] fields)
            : this(text, datasource, fields, true)
        {
        }
    }
}
