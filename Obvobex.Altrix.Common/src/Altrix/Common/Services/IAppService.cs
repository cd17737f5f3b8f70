/*
 * Contract for the application service that opens forms, reports and views and composes mail
 * messages. Most operations come as pairs of overloads, one taking an options string and one
 * taking CommandParameters. The ShowDialogForm overloads return a DialogResult, and the
 * out-parameter variants also pass back a Control. GetFormControl returns a form's control instead
 * of showing it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using System.Net.Mail;

namespace Obvobex.Altrix.Common.Services
{
    using System.Collections.Generic;
    using Obvobex.Altrix.Core.Commands;

    public interface IAppService
    {
        void ShowForm(string formId, string options);
        void ShowForm(string formId, CommandParameters parameters);
        DialogResult ShowDialogForm(string formId, string options);
        DialogResult ShowDialogForm(string formId, string options, ShowDialogStyle dialogStyle);
        /// <summary>
        /// This variant and the one at 812 also pass back the Control through the out parameter.
        /// </summary>
        DialogResult ShowDialogForm(string formId, string options, ShowDialogStyle dialogStyle, out Control view);
        DialogResult ShowDialogForm(string formId, CommandParameters parameters);
        DialogResult ShowDialogForm(string formId, CommandParameters parameters, ShowDialogStyle dialogStyle);
        DialogResult ShowDialogForm(string formId, CommandParameters parameters, ShowDialogStyle dialogStyle, out Control view);
        void ShowReport(int reportId);
        void ShowReport(int reportId, CommandParameters parameters);
        void ShowReport(int reportId, string reportFilter, CommandParameters parameters);
        /// <summary>
        /// Reports are identified either by an integer id or by an Informes object, and filter
        /// values are passed as IFilterItem entries keyed by string.
        /// </summary>
        void ShowReport(int reportId, string reportFilter, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);
        void ShowReport(int reportId, object dataSource, CommandParameters parameters);
        void ShowReport(Informes informe, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);
        void ShowReport(Informes informe, object dataSource, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);
        void ShowReportGroup(string groupId, CommandParameters parameters);
        void ShowReportGroup(string groupId, string reportFilter, object datasource, CommandParameters parameters);
        void ShowReportGroup(string groupId, string reportFilter, object datasource, string language, CommandParameters parameters);
        void ShowView(string typeName);
        void ShowView(string typeName, CommandParameters parameters);
        void ShowView(Control view, CommandParameters parameters);
        /// <summary>
        /// ChildForms.InitializeChildView calls this with the string type=&lt;FormTypeName&gt; and
        /// the two-argument overload with a FormID and null parameters; a returned control that is
        /// not an EntityView is treated as no view.
        /// </summary>
        Control GetFormControl(string options);
        Control GetFormControl(string formId, CommandParameters parameters);
        object GetReportDataSource(Informes informe, CommandParameters parameters, Dictionary<string, IFilterItem> filterParameters);

        bool DefaultReuseForm { get; set; }

        void ComposeMessage();
        void ComposeMessage(string to, string subject, string body);
        /// <summary>
        /// The params Attachment array allows any number of attachments, including none.
        /// </summary>
        void ComposeMessage(string to, string cc, string subject, string body, params Attachment[] attachments);
        void ComposeMessage(Control container, string to, string cc, string subject, string body, params Attachment[] attachments);
        
        string GetAppTitle();
    }
}
