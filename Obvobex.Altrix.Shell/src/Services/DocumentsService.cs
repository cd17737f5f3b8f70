using System;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;

namespace Obvobex.Altrix.Shell.Services
{
	/// <summary>
	/// Documentos de la ventana principal: cada uno en una ventana MDI hija que sigue el título del
	/// control que aloja (maximizada si se limita a un documento).
	/// </summary>
	public class DocumentsService : IDocumentsService
	{
		private Form shell;
		private bool singleDocument;

		public DocumentsService(Form shell)
		{
			this.shell = shell;
		}

		public event EventHandler DocumentAdded;

		public bool SingleDocument
		{
			get { return this.singleDocument; }
			set { this.singleDocument = value; }
		}

		public void Show(Control document)
		{
			this.Show(document, document.Text);
		}

		/// <summary>
		/// Un documento ya abierto se activa; con SingleDocument se cierran antes los demás.
		/// </summary>
		public void Show(Control document, string title)
		{
			Form child = this.GetChild(document);
			if (child != null)
			{
				child.Activate();
				return;
			}

			if (this.singleDocument)
				this.CloseAll();

			child = document as Form;
			if (child == null)
			{
				child = new Form();
				child.Tag = document;
				child.Text = title;
				child.ClientSize = document.Size;
				document.Dock = DockStyle.Fill;
				document.TextChanged += delegate { child.Text = document.Text; };
				child.Controls.Add(document);
			}
			child.MdiParent = this.shell;
			if (this.singleDocument)
				child.WindowState = FormWindowState.Maximized;
			child.Show();
			child.Activate();

			if (this.DocumentAdded != null)
				this.DocumentAdded(this, EventArgs.Empty);
		}

		public void Hide(Control document)
		{
			Form child = this.GetChild(document);
			if (child != null)
				child.Close();
		}

		public void CloseAll()
		{
			foreach (Form child in this.shell.MdiChildren)
				child.Close();
		}

		/// <summary>
		/// El documento abierto con el formulario (EntityView.Id) indicado.
		/// </summary>
		public Control GetDocument(string idForm)
		{
			foreach (Form child in this.shell.MdiChildren)
			{
				EntityView view = this.GetHostedControl(child) as EntityView;
				if (view != null && view.Id == idForm)
					return view;
			}
			return null;
		}

		public Control GetDocumentByTypeName(string typeName)
		{
			foreach (Form child in this.shell.MdiChildren)
			{
				Control document = this.GetHostedControl(child);
				if (document != null && (document.GetType().FullName == typeName || document.GetType().Name == typeName))
					return document;
			}
			return null;
		}

		/// <summary>
		/// El control que aloja la ventana hija (su Tag): el propio formulario si se abrió un Form.
		/// </summary>
		internal Control GetHostedControl(Form child)
		{
			if (child == null)
				return null;
			return (child.Tag as Control) ?? child;
		}

		private Form GetChild(Control document)
		{
			foreach (Form child in this.shell.MdiChildren)
			{
				if (child == document || this.GetHostedControl(child) == document)
					return child;
			}
			return null;
		}
	}
}
