#region Using Directives

using System.Windows.Forms;
using WindowsLinkLabel = System.Windows.Forms.LinkLabel;
using System.ComponentModel;

#endregion

namespace Obvobex.Altrix.Common.Controls
{
	/// <summary>
	/// Es un LinkLabel que puede utilizar el ResourcesService.
	/// </summary>
	public class LinkLabel : WindowsLinkLabel
    {
        private string key;
        private string tooltip;
        
        #region Text

        /// <summary>
        /// Obtiene o establece el texto a mostrar por el control.
        /// </summary>
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Unlike Label, null or empty values also become the key. After the first
                // assignment any key blocks later Text assignments.
                if (this.key == null)
                    this.Key = value;
            }
        }

        #endregion

        #region Keys

        /// <summary>
        /// Obtiene o establece la llave que identifica al texto.
        /// </summary>
        [DefaultValue((string)null)]
        public string Key
        {
            get { return this.key; }
            set
            {
                this.key = value;
                string text = this.key;
                // The key is passed to the service as it is, null included, and the out value
                // replaces the text entirely.
                ControlsManager.ResourcesService.GetStringAndTooltip(this.key, out text, out this.tooltip);
                base.Text = text;
            }
        }
        #endregion

        /// <summary>
        /// Create control.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Compares the whole Font with DefaultFont, where Label compares size and name.
            // Label.Presets.Font must be set before these controls are created.
            if (!this.DesignMode && System.Windows.Forms.Control.DefaultFont == this.Font)
                this.Font = Label.Presets.Font;
        }
    }
}
