/*
 * Declares modal dialogs that show a control, optionally titled and styled, and return a
 * DialogResult. It also declares input, editor and filter boxes, which mostly return a bool and
 * pass results back through out or ref parameters.
 */
using System.Windows.Forms;
using Obvobex.Zennolin.Model.Utilities;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    /// <summary>
    /// InWizard is 0 and Standalone is 1; IAppService.ShowDialogForm also takes this style.
    /// </summary>
    public enum ShowDialogStyle
    {
        InWizard,
        Standalone
    }

    public interface IModalDialogService
    {
        DialogResult Show(Control control);
        DialogResult Show(string title, Control control);

        DialogResult Show(Control control, ShowDialogStyle dialogStyle);
        DialogResult Show(string title, Control control, ShowDialogStyle dialogStyle);

        bool InputBox(string title, string question, out string response);
        /// <summary>
        /// The generic overloads return the answer as T; one of them also takes a defaultValue.
        /// </summary>
        bool InputBox<T>(string title, string question, out T response);
        bool InputBox<T>(string title, string question, out T response, T defaultValue);
        bool InputBox(string fieldName, string title, string question, out string response);
        /// <summary>
        /// Returns a PropertySet for the named fields instead of a bool.
        /// </summary>
        PropertySet InputBox(string caption, string title, string subtitle, params string[] fields);
        bool InputBox(string title, string subtitle, Control field);
        bool InputBox(string caption, string title, string subtitle, PropertySet propertySet);
        /// <summary>
        /// The response is passed by ref, so the caller's text goes in and may come back changed.
        /// </summary>
        bool EditorBox(string title, string question, ref string response);
        /// <summary>
        /// Both FilterBox overloads hand back an IFilterViewBase through filterView.
        /// </summary>
        bool FilterBox(string title, string subtitle, string fields, out Model.IFilterViewBase filterView);
        bool FilterBox(string caption, string title, string subtitle, string fields, out Model.IFilterViewBase filterView);
    }

}
