using System.Globalization;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Lista de los idiomas que ofrece el servicio de recursos, con el idioma actual marcado.
    /// </summary>
    public class SelectLanguageView : UserControl
    {
        private readonly ListBox lstIdiomas = new ListBox();

        public SelectLanguageView(IResourcesService resourcesService)
        {
            this.lstIdiomas.Dock = DockStyle.Fill;
            this.lstIdiomas.DisplayMember = "NativeName";
            foreach (CultureInfo culture in resourcesService.GetAvailableLanguages())
            {
                int index = this.lstIdiomas.Items.Add(culture);
                if (string.Equals(culture.Name, resourcesService.CurrentCulture, System.StringComparison.OrdinalIgnoreCase))
                    this.lstIdiomas.SelectedIndex = index;
            }
            // The dialog that hosts the view closes with the button's result (OK applies the language).
            FlowLayoutPanel botones = new FlowLayoutPanel();
            botones.Dock = DockStyle.Bottom;
            botones.FlowDirection = FlowDirection.RightToLeft;
            botones.Height = 32;
            Button btnCancelar = new Button();
            btnCancelar.Text = "Cancelar";
            btnCancelar.DialogResult = DialogResult.Cancel;
            Button btnAceptar = new Button();
            btnAceptar.Text = "Aceptar";
            btnAceptar.DialogResult = DialogResult.OK;
            botones.Controls.Add(btnCancelar);
            botones.Controls.Add(btnAceptar);
            this.Controls.Add(this.lstIdiomas);
            this.Controls.Add(botones);
            this.Size = new System.Drawing.Size(240, 150);
        }

        /// <summary>
        /// Idioma elegido, o null si no hay ninguno seleccionado.
        /// </summary>
        public CultureInfo SelectedLanguage
        {
            get { return this.lstIdiomas.SelectedItem as CultureInfo; }
        }
    }
}
