using System;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Shell.Services
{
	/// <summary>
	/// Diálogos modales sobre la ventana principal. Con ShowDialogStyle.InWizard el control va en
	/// un Wizard con Aceptar/Cancelar; con Standalone, solo en su ventana. Las preguntas usan
	/// InputBoxPage, PropertySetInputView y GenericFilterView.
	/// </summary>
	public class ModalDialogService : IModalDialogService
	{
		private Form shell;

		public ModalDialogService(Form shell)
		{
			this.shell = shell;
		}

		public DialogResult Show(Control control)
		{
			return this.Show(control.Text, control, ShowDialogStyle.Standalone);
		}

		public DialogResult Show(string title, Control control)
		{
			return this.Show(title, control, ShowDialogStyle.Standalone);
		}

		public DialogResult Show(Control control, ShowDialogStyle dialogStyle)
		{
			return this.Show(control.Text, control, dialogStyle);
		}

		/// <summary>
		/// En asistente, el título y subtítulo de la cabecera salen del control si los da
		/// (IWizardHeaderInfo).
		/// </summary>
		public DialogResult Show(string title, Control control, ShowDialogStyle dialogStyle)
		{
			Form form = control as Form;
			if (form != null)
				return form.ShowDialog(this.Owner);

			if (dialogStyle == ShowDialogStyle.InWizard)
			{
				IWizardHeaderInfo header = control as IWizardHeaderInfo;
				return this.ShowInWizard(title, header != null && !string.IsNullOrEmpty(header.Title) ? header.Title : title, header != null ? header.Subtitle : null, control);
			}
			return this.ShowDialog(title, control);
		}

		/// <summary>
		/// El control va en un WizardSheet con Aceptar/Cancelar: como página si lo es, o en el cuerpo
		/// de una BodyWizardPage. Después se separa del asistente, que se descarta.
		/// </summary>
		private DialogResult ShowInWizard(string caption, string title, string subtitle, Control control)
		{
			if (control is Wizard)
				return this.ShowDialog(caption, control);

			WizardPage page = control as WizardPage;
			if (page == null)
			{
				BodyWizardPage body = new BodyWizardPage();
				body.AddControlToBody(control);
				page = body;
			}
			InternalWizardPage internalPage = page as InternalWizardPage;
			if (internalPage != null)
			{
				internalPage.Banner.Title = title;
				internalPage.Banner.Subtitle = subtitle;
			}

			using (WizardSheet sheet = new WizardSheet(caption))
			{
				sheet.AddPage(page);
				sheet.Wizard.WizardButtons = WizardButtons.OKCancel;
				DialogResult result = sheet.ShowDialog(this.Owner);
				sheet.Pages.Remove(control);
				control.Parent = null;
				return result;
			}
		}

		/// <summary>
		/// Ventana modal con el contenido; el control sigue siendo del llamador: se separa de la
		/// ventana antes de descartarla.
		/// </summary>
		private DialogResult ShowDialog(string caption, Control control)
		{
			using (Form dialog = new Form())
			{
				dialog.Text = caption;
				dialog.StartPosition = FormStartPosition.CenterParent;
				dialog.ShowInTaskbar = false;
				dialog.MinimizeBox = false;
				if (control is Wizard)
				{
					dialog.AutoSize = true;
					dialog.AutoSizeMode = AutoSizeMode.GrowAndShrink;
					dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
					dialog.MaximizeBox = false;
				}
				else
				{
					dialog.ClientSize = control.Size;
					control.Dock = DockStyle.Fill;
				}
				dialog.Controls.Add(control);

				DialogResult result = dialog.ShowDialog(this.Owner);
				control.Parent = null;
				return result;
			}
		}

		#region InputBox

		public bool InputBox(string title, string question, out string response)
		{
			InputBoxPage page = new InputBoxPage();
			page.Question.Text = question;
			bool ok = this.ShowPage(title, title, null, page);
			response = ok ? page.ResponseText : null;
			page.Dispose();
			return ok;
		}

		public bool InputBox<T>(string title, string question, out T response)
		{
			return this.InputBox<T>(title, question, out response, default(T));
		}

		public bool InputBox<T>(string title, string question, out T response, T defaultValue)
		{
			InputBoxPage page = new InputBoxPage(typeof(T));
			page.Question.Text = question;
			if (defaultValue != null)
				page.Value = defaultValue;
			bool ok = this.ShowPage(title, title, null, page);
			response = ok ? ConvertValue<T>(page.Value) : default(T);
			page.Dispose();
			return ok;
		}

		/// <summary>
		/// La respuesta se pide con el control del campo del repositorio ("Entidad.Campo" o
		/// "Campo").
		/// </summary>
		public bool InputBox(string fieldName, string title, string question, out string response)
		{
			InputBoxPage page = new InputBoxPage(fieldName);
			page.Question.Text = question;
			bool ok = this.ShowPage(title, title, null, page);
			response = ok ? Convert.ToString(page.Value) : null;
			page.Dispose();
			return ok;
		}

		/// <summary>
		/// Devuelve los valores de los campos indicados, o null si se cancela.
		/// </summary>
		public PropertySet InputBox(string caption, string title, string subtitle, params string[] fields)
		{
			PropertySetInputView view = new PropertySetInputView();
			view.AddFields(fields);
			bool ok = this.ShowInWizard(caption, title, subtitle, view) == DialogResult.OK;
			PropertySet result = ok ? view.PropertySet : null;
			view.Dispose();
			return result;
		}

		public bool InputBox(string title, string subtitle, Control field)
		{
			InputBoxPage page = new InputBoxPage(field);
			bool ok = this.ShowPage(title, title, subtitle, page);
			page.Dispose();
			return ok;
		}

		public bool InputBox(string caption, string title, string subtitle, PropertySet propertySet)
		{
			PropertySetInputView view = new PropertySetInputView();
			view.PropertySet = propertySet;
			bool ok = this.ShowInWizard(caption, title, subtitle, view) == DialogResult.OK;
			view.Dispose();
			return ok;
		}

		public bool EditorBox(string title, string question, ref string response)
		{
			InputBoxPage page = new InputBoxPage(true);
			page.ResponseText = response;
			bool ok = this.ShowPage(title, title, question, page);
			if (ok)
				response = page.ResponseText;
			page.Dispose();
			return ok;
		}

		#endregion

		#region FilterBox

		public bool FilterBox(string title, string subtitle, string fields, out IFilterViewBase filterView)
		{
			return this.FilterBox(title, title, subtitle, fields, out filterView);
		}

		/// <summary>
		/// Si se acepta, filterView es la vista con el filtro construido por el usuario.
		/// </summary>
		public bool FilterBox(string caption, string title, string subtitle, string fields, out IFilterViewBase filterView)
		{
			GenericFilterView view = new GenericFilterView();
			view.Fields = fields;
			bool ok = this.ShowInWizard(caption, title, subtitle, view) == DialogResult.OK;
			filterView = ok ? view : null;
			if (!ok)
				view.Dispose();
			return ok;
		}

		#endregion

		private IWin32Window Owner
		{
			get { return this.shell.Visible ? this.shell : null; }
		}

		private bool ShowPage(string caption, string title, string subtitle, InputBoxPage page)
		{
			return this.ShowInWizard(caption, title, subtitle, page) == DialogResult.OK;
		}

		private static T ConvertValue<T>(object value)
		{
			if (value is T)
				return (T)value;
			if (value == null || (value is string && (string)value == string.Empty))
				return default(T);
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)Convert.ChangeType(value, type);
		}
	}
}
