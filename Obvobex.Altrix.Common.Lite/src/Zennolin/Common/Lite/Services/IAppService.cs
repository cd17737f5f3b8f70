/*
 * Declares the application entry points for opening forms, modal dialogs, reports, report groups
 * and views, building form controls, fetching report data, and composing mail messages. ChildForms
 * obtains it through ZennolinApp.Services.Get<IAppService>() and calls GetFormControl to build
 * child views.
 */
using System.Collections.Generic;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Model;
using System.Windows.Forms;
using System.Net.Mail;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface IAppService
    {
        /// <summary>
        /// Forms are opened either from an options string or from CommandParameters; the same split
        /// runs through ShowDialogForm.
        /// </summary>
        void ShowForm(string formId, string options);
        void ShowForm(string formId, CommandParameters parameters);
        DialogResult ShowDialogForm(string formId, string options);
        DialogResult ShowDialogForm(string formId, string options, ShowDialogStyle dialogStyle);
        /// <summary>
        /// The out parameter hands the dialog's control back to the caller along with the
        /// DialogResult.
        /// </summary>
        DialogResult ShowDialogForm(string formId, string options, ShowDialogStyle dialogStyle, out Control view);
        DialogResult ShowDialogForm(string formId, CommandParameters parameters);
        DialogResult ShowDialogForm(string formId, CommandParameters parameters, ShowDialogStyle dialogStyle);
        DialogResult ShowDialogForm(string formId, CommandParameters parameters, ShowDialogStyle dialogStyle, out Control view);
        /// <summary>
        /// Reports are addressed by an integer ID or by an Informes instance, with an optional
        /// filter string, data source and string-keyed IFilterItem parameters.
        /// </summary>
        void ShowReport(int reportId);
        void ShowReport(int reportId, CommandParameters parameters);
        void ShowReport(int reportId, string reportFilter, CommandParameters parameters);
        void ShowReport(int reportId, string reportFilter, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);
        void ShowReport(int reportId, object dataSource, CommandParameters parameters);
        void ShowReport(Informes informe, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);
        void ShowReport(Informes informe, object dataSource, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);
        /// <summary>
        /// Report groups are addressed by a string ID; one overload also takes a language.
        /// </summary>
        void ShowReportGroup(string groupId, CommandParameters parameters);
        void ShowReportGroup(string groupId, string reportFilter, object datasource, CommandParameters parameters);
        void ShowReportGroup(string groupId, string reportFilter, object datasource, string language, CommandParameters parameters);

        void ShowView(string typeName);
        void ShowView(string typeName, CommandParameters parameters);
        void ShowView(Control view, CommandParameters parameters);

        /// <summary>
        /// ChildForms passes "type=" plus a form type name here.
        /// </summary>
        Control GetFormControl(string options);
        /// <summary>
        /// ChildForms passes a form ID with null parameters here.
        /// </summary>
        Control GetFormControl(string formId, CommandParameters parameters);

        object GetReportDataSource(Informes informe, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);

        /// <summary>
        /// Settable flag read and written by callers of the service.
        /// </summary>
        bool DefaultReuseForm { get;  set; }

        void ComposeMessage();
        void ComposeMessage(string to, string subject, string body);
        /// <summary>
        /// Attachments are a params array, so callers may pass none or several; one overload also
        /// takes a container Control.
        /// </summary>
        void ComposeMessage(string to, string cc, string subject, string body, params Attachment[] attachments);
        void ComposeMessage(Control container, string to, string cc, string subject, string body, params Attachment[] attachments);
    }
}
