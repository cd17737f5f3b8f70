/*
 * Contract for modal dialogs. Show displays a control, optionally with a title and a
 * ShowDialogStyle, and returns a DialogResult. The InputBox, EditorBox and FilterBox families ask
 * for values: most return a bool and pass the answer through an out or ref parameter or an
 * IFilterViewBase, and one returns a PropertySet built from a list of field names.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Ar = Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Common.Services
{
    public interface IModalDialogService
    {
        DialogResult Show(Control control);
        DialogResult Show(string title, Control control);
        DialogResult Show(Control control, ShowDialogStyle dialogStyle);
        DialogResult Show(string title, Control control, ShowDialogStyle dialogStyle);

        bool InputBox(string title, string question, out string response);
        bool InputBox<T>(string title, string question, out T response);
        /// <summary>
        /// A generic overload that also takes a defaultValue of the same type as the response.
        /// </summary>
        bool InputBox<T>(string title, string question, out T response, T defaultValue);
        bool InputBox(string fieldName, string title, string question, out string response);
        /// <summary>
        /// The params field names let a caller ask for any number of values in one dialog.
        /// </summary>
        PropertySet InputBox(string caption, string title, string subtitle, params string[] fields);
        bool InputBox(string title, string subtitle, Control field);
        bool InputBox(string caption, string title, string subtitle, PropertySet propertySet);
        bool EditorBox(string title, string question, ref string response);
        bool FilterBox(string title, string subtitle, string fields, out IFilterViewBase filterView);
        bool FilterBox(string caption, string title, string subtitle, string fields, out IFilterViewBase filterView);
    }
}
