/*
 * Keeps views inside the main window, each wrapped in a host that is either a docked panel with a
 * caption strip and splitter, or an owned tool window. The hosts map is filled only on a view's
 * first Show, so location and text parameters on later calls are ignored. The hidden list holds
 * views whose host is now invisible. The Get lookups skip hidden views, and CloseAll disposes
 * every host and empties both collections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core.Commands;

namespace Obvobex.Altrix.Shell.Services
{
	/// <summary>
	/// Vistas acopladas a un borde de la ventana principal (parámetro "location": DockedLeft,
	/// DockedRight, DockedTop, DockedBottom; por defecto DockedRight) con el título del parámetro
	/// "text", o flotantes ("location=Floating").
	/// </summary>
	public class ViewsService : IViewsService
	{
		private Form shell;
		// Panel (o ventana flotante) que aloja cada vista mostrada.
		private Dictionary<Control, Control> hosts = new Dictionary<Control, Control>();
		/// <summary>
		/// Views whose host is invisible; they stay in hosts so the next Show reuses the same host.
		/// </summary>
		private List<Control> hidden = new List<Control>();

		public ViewsService(Form shell)
		{
			this.shell = shell;
		}

		public void Show(Control view)
		{
			this.Show(view, null);
		}

		public void Show(Control view, CommandParameters parameters)
		{
			Control host;
			if (!this.hosts.TryGetValue(view, out host))
			{
				string location = parameters != null ? parameters.GetParameter("location", "DockedRight") : "DockedRight";
				string text = parameters != null ? parameters.GetParameter("text", view.Text) : view.Text;
				// Any location other than Floating, unknown ones included, goes to CreateDocked,
				// which falls back to the right edge.
				host = location == "Floating" ? this.CreateFloating(view, text) : this.CreateDocked(view, text, location);
				this.hosts.Add(view, host);
			}
			this.hidden.Remove(view);
			view.Visible = true;
			host.Visible = true;
			host.BringToFront();
		}

		public void Hide(Control view)
		{
			Control host;
			if (this.hosts.TryGetValue(view, out host))
			{
				host.Visible = false;
				if (!this.hidden.Contains(view))
					this.hidden.Add(view);
			}
		}

		public void CloseAll()
		{
			// Disposing a host also disposes its view as a child control and, for docked hosts,
			// the splitter through the Disposed handler.
			foreach (Control host in new List<Control>(this.hosts.Values))
				host.Dispose();
			this.hosts.Clear();
			this.hidden.Clear();
		}

		public T Get<T>() where T : Control
		{
			return (T)this.Get(typeof(T));
		}

		/// <summary>
		/// La vista mostrada del tipo indicado, o null.
		/// </summary>
		public Control Get(Type type)
		{
			foreach (KeyValuePair<Control, Control> item in this.hosts)
			{
				// A null type matches nothing; when several views match, whichever the dictionary
				// yields first is returned.
				if (!this.hidden.Contains(item.Key) && type != null && type.IsInstanceOfType(item.Key))
					return item.Key;
			}
			return null;
		}

		public Control Get(string text)
		{
			foreach (KeyValuePair<Control, Control> item in this.hosts)
			{
				// Matches either the view's own Text or the host title, which was taken from the
				// "text" parameter.
				if (!this.hidden.Contains(item.Key) && (item.Key.Text == text || item.Value.Text == text))
					return item.Key;
			}
			return null;
		}

		private Control CreateDocked(Control view, string text, string location)
		{
			DockStyle dock = DockStyle.Right;
			if (location == "DockedLeft") dock = DockStyle.Left;
			else if (location == "DockedTop") dock = DockStyle.Top;
			else if (location == "DockedBottom") dock = DockStyle.Bottom;

			Panel host = new Panel();
			host.Text = text;
			host.Dock = dock;
			// A 180-pixel-wide view docked left gets a 250-wide panel; top and bottom docks get at
			// least 200 pixels of height.
			if (dock == DockStyle.Left || dock == DockStyle.Right)
				host.Width = Math.Max(view.Width, 250);
			else
				host.Height = Math.Max(view.Height, 200);

			Label caption = new Label();
			caption.Text = text;
			caption.Dock = DockStyle.Top;
			caption.Height = 20;
			caption.BackColor = System.Drawing.SystemColors.ActiveCaption;
			caption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			view.Dock = DockStyle.Fill;
			host.Controls.Add(view);
			// The caption is added last so WinForms docks it first: it takes the top strip and the
			// view fills the rest.
			host.Controls.Add(caption);

			Splitter splitter = new Splitter();
			splitter.Dock = dock;
			host.VisibleChanged += delegate { splitter.Visible = host.Visible; };
			host.Disposed += delegate { splitter.Dispose(); };

			// The same rule applies here: the host, added last, docks against the window edge
			// first and the splitter sits just inside it.
			this.shell.Controls.Add(splitter);
			this.shell.Controls.Add(host);
			return host;
		}

		private Control CreateFloating(Control view, string text)
		{
			Form host = new Form();
			host.Text = text;
			host.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			host.ShowInTaskbar = false;
			host.ClientSize = view.Size;
			view.Dock = DockStyle.Fill;
			host.Controls.Add(view);
			// Cerrar la ventana solo oculta la vista.
			host.FormClosing += delegate(object sender, FormClosingEventArgs e)
			{
				// Other close reasons, such as the main window closing, are let through.
				if (e.CloseReason == CloseReason.UserClosing)
				{
					e.Cancel = true;
					this.Hide(view);
				}
			};
			host.Owner = this.shell;
			return host;
		}
	}
}
