/*
 * Shows modal dialogs owned by the main window while it is visible. The shorter Show overloads add
 * the default caption, one OK button and no icon, and they all end in the four-argument overload
 * that calls MessageBox.Show. The exception overloads log first and then reuse that path. The
 * options overload builds its own radio-button form and returns the pick through its ref argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Shell.Services
{
	/// <summary>
	/// Cuadros de mensaje de Windows Forms sobre la ventana principal; los errores se registran
	/// además en el log.
	/// </summary>
	public class MessageBoxService : IMessageBoxService
	{
		private const string DefaultCaption = "Altrix Enterprise";
		private Form shell;

		public MessageBoxService(Form shell)
		{
			this.shell = shell;
		}

		public DialogResult Show(string text)
		{
			return this.Show(text, DefaultCaption);
		}

		public DialogResult Show(string text, string caption)
		{
			return this.Show(text, caption, MessageBoxButtons.OK);
		}

		public DialogResult Show(string text, string caption, MessageBoxButtons buttons)
		{
			return this.Show(text, caption, buttons, MessageBoxIcon.None);
		}

		public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// Visibility is checked on every call, so boxes shown before the main window appears
			// have no owner and later ones are owned by it.
			IWin32Window owner = this.shell.Visible ? this.shell : null;
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}

		public DialogResult Show(Exception ex)
		{
			return this.Show(ex, DefaultCaption);
		}

		public DialogResult Show(Exception ex, string text)
		{
			AltrixApp.Logger.Error(ex.Message, ex);
			// The exception message is the only text shown, and the second argument becomes the
			// caption.
			return this.Show(ex.Message, text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public DialogResult Show(Exception ex, string text, string caption)
		{
			AltrixApp.Logger.Error(text, ex);
			// For text "Save failed" and message "Disk full", the box shows "Save failed", a blank
			// line, then "Disk full".
			return this.Show(text + Environment.NewLine + Environment.NewLine + ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Pregunta con una opción por cada elemento de options (separados por ';'); optionSelected
		/// entra con la opción marcada y sale con la elegida (desde 0).
		/// </summary>
		public DialogResult Show(string text, string caption, string options, ref int optionSelected)
		{
			using (Form form = new Form())
			{
				form.Text = caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;

				FlowLayoutPanel panel = new FlowLayoutPanel();
				panel.FlowDirection = FlowDirection.TopDown;
				panel.Dock = DockStyle.Fill;
				panel.Padding = new Padding(10);
				Label question = new Label();
				question.Text = text;
				question.AutoSize = true;
				panel.Controls.Add(question);

				// A null options throws here; an empty string still gives one blank option, and
				// "A;;B" gives three.
				string[] items = options.Split(';');
				RadioButton[] radios = new RadioButton[items.Length];
				for (int i = 0; i < items.Length; i++)
				{
					radios[i] = new RadioButton();
					radios[i].Text = items[i];
					radios[i].AutoSize = true;
					// An incoming value outside 0..n-1, such as -1, leaves every option unchecked.
					radios[i].Checked = (i == optionSelected);
					panel.Controls.Add(radios[i]);
				}

				FlowLayoutPanel buttons = new FlowLayoutPanel();
				buttons.FlowDirection = FlowDirection.RightToLeft;
				buttons.Dock = DockStyle.Bottom;
				buttons.Height = 35;
				Button cancel = new Button();
				cancel.Text = "Cancelar";
				cancel.DialogResult = DialogResult.Cancel;
				Button ok = new Button();
				ok.Text = "Aceptar";
				ok.DialogResult = DialogResult.OK;
				buttons.Controls.Add(cancel);
				buttons.Controls.Add(ok);
				form.AcceptButton = ok;
				form.CancelButton = cancel;

				form.Controls.Add(panel);
				form.Controls.Add(buttons);
				// The height grows by 25 pixels per option from a base of 80, so three options
				// give a 350 x 155 client area.
				form.ClientSize = new Size(350, 80 + 25 * items.Length);

				DialogResult result = form.ShowDialog(this.shell.Visible ? this.shell : null);
				// The index is written back even on Cancel; if no option is checked,
				// optionSelected keeps its incoming value.
				for (int i = 0; i < radios.Length; i++)
				{
					if (radios[i].Checked)
						optionSelected = i;
				}
				return result;
			}
		}
	}
}
