using System;
using System.Reflection;
using System.Threading;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;

using Obvobex.Altrix.Common.Commands;
using Obvobex.Altrix.Common.Scripts;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Localization;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common
{
    public sealed class Module 
    {
        public Module()
        {
            this.AddServices();
            this.AddCommands();
            this.AddListForms();

            //Agregar los manejadores de eventos de este mozulo al administrador de eventos.
            EventManager.Register(this.GetType());
        }

        private void AddServices()
        {
            // Each service is stored under the interface given as the type argument, which is the
            // same key Get<T> uses in AddListForms.
            AltrixApp.Services.Add<IAppService>(new AppWorkItem());
            AltrixApp.Services.Add<ISettingsService>(new SettingsService());
            AltrixApp.Services.Add<IImageService>(new ImageService());
            AltrixApp.Services.Add<IUIBuilderService>(new UIBuilderService(true));
            AltrixApp.Services.Add<IListFormService>(new ListFormService());
            AltrixApp.Services.Add<IToolboxDesignerItemsService>(new ToolboxDesignerItemsService());
            AltrixApp.Services.Add<IFormsDesignerService>(new FormsDesignerService());
            AltrixApp.Services.Add<INavigationPathService>(new NavigationPathService());
            

        }

        private void AddCommands()
        {
            AltrixApp.Commands.Add(@"sys://Exit", new ExitCommand());
            AltrixApp.Commands.Add(@"sys://LoginCommand", new LoginCommand());
            AltrixApp.Commands.Add(@"sys://LogoutCommand", new LogoutCommand());
            AltrixApp.Commands.Add(@"sys://Print", new PrintDocumentCommand());
            AltrixApp.Commands.Add(@"sys://Language", new SelectLanguageCommand());
            AltrixApp.Commands.Add(@"sys://WebBrowserCommand", new WebBrowserCommand());
            AltrixApp.Commands.Add(@"sys://FormCommand", new FormCommand());
            AltrixApp.Commands.Add(@"sys://ReportCommand", new ReportCommand());
            AltrixApp.Commands.Add(@"sys://ReportGroupCommand", new ReportGroupCommand());
            AltrixApp.Commands.Add(@"sys://ViewCommand", new ViewCommand());
            AltrixApp.Commands.Add(@"sys://ScriptCommand", new ScriptCommand());
            AltrixApp.Commands.Add(@"sys://EditCommand", new EditCommand());
            AltrixApp.Commands.Add(@"sys://HelpCommand", new HelpCommand());
            AltrixApp.Commands.Add(@"sys://Configurar", new ConfigurarCommand());
            AltrixApp.Commands.Add(@"sys://EntityViewCommand", new EntityViewCommand());
            AltrixApp.Commands.Add(@"sys://DefaultPrinterCommand", new DefaultPrinterCommand());
            AltrixApp.Commands.Add(@"sys://ViewItemsCommand", new ViewItemsCommand());
            AltrixApp.Commands.Add(@"sys://MessageViewerCommand", new MessageViewerCommand());
            AltrixApp.Commands.Add(@"sys://ChangePasswordCommand", new ChangePasswordCommand());
        }

        private void AddListForms()
        {
            // Depends on AddServices having already added the ListFormService instance under this
            // interface.
            IListFormService listFormService = AltrixApp.Services.Get<IListFormService>();
            // Associates each name with a form type rather than with a form instance.
            listFormService.Register("ListForm", typeof(ListForm));
            listFormService.Register("TreeForm", typeof(TreeForm));
            listFormService.Register("EditableListForm", typeof(EditableListForm));
        }

        private void AddAutomationScripts()
        {
            ScriptManager.RegisterAutomationScript(typeof(CommandAutomation).FullName);
            ScriptManager.RegisterAutomationScript(typeof(EntityViewAutomation).FullName);
        }

        #region Event handlers

        [EventSubscriber("event://OnCultureChangedEvent", IsBackground = false)]
        public static void CustomizeResources(object sender, string topicName, EventArgs e)
        {
            // Each call pairs one Infragistics library's customizer with the resource class whose
            // properties supply its replacement strings.
            CustomizeResources(Infragistics.Win.UltraWinGrid.Resources.Customizer, typeof(ResourcesForGrid));
            CustomizeResources(Infragistics.Win.UltraWinDock.Resources.Customizer, typeof(ResourcesForDockManager));
            CustomizeResources(Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer, typeof(ResourcesForDocumentManager));
            CustomizeResources(Infragistics.Win.UltraWinToolbars.Resources.Customizer, typeof(ResourcesForToolbarManager));
            CustomizeResources(Infragistics.Win.UltraWinSpellChecker.Resources.Customizer, typeof(ResourcesForSpellChecker));
            CustomizeResources(Infragistics.Win.Printing.Resources.Customizer, typeof(ResourcesForPrintPreviewDialog));
            // The Misc customizer is given the same ResourcesForPrintPreviewDialog class as the
            // Printing customizer.
            CustomizeResources(Infragistics.Win.Misc.Resources.Customizer, typeof(ResourcesForPrintPreviewDialog));
        }

        /// <summary>
        /// Copies every static non-public string property of the given type into the customizer,
        /// using the property name as the string key.
        /// </summary>
        private static void CustomizeResources(ResourceCustomizer customizer, Type type)
        {
            // Resetting first means a switch back to en-US leaves no strings from the previous
            // culture in place.
            customizer.ResetAllCustomizedStrings();

            // The match is on the exact culture name, so cultures such as "en-GB" or a neutral
            // "en" still go through customization.
            if (Thread.CurrentThread.CurrentUICulture.Name.Equals("en-US")) // No necesita customización para las condiciones por defecto.
                return;

            // Only static non-public properties are read; public or instance properties on the
            // resource class are ignored.
            PropertyInfo[] pis = type.GetProperties(BindingFlags.Static | BindingFlags.NonPublic);

            foreach (PropertyInfo pi in pis)
            {
                // Non-string properties are skipped; a string property named, for example, "Foo"
                // becomes customized string "Foo" with that property's current value.
                if (pi.GetGetMethod(true).ReturnParameter.ParameterType == typeof(string))
                    customizer.SetCustomizedString(pi.Name, (string)pi.GetValue(null, null));
            }
        }

        #endregion
    }
}
