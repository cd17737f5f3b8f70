/*
 * A task-pane panel that shows the help title and rich text stored for the active entity view's
 * form. Help loads when the panel's visibility changes or when ShowHelp is called, but only while
 * this panel is the selected tool of the given toolbar. Lookups are cached per form id, including
 * forms with no help. Links clicked in the text run as Altrix commands.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.TaskPanels
{
	public class HelpPanel : UserControl
	{
		private UltraTaskPaneToolbar taskPanelToolbar;
		private IContainer components;
		private Label lblTitulo;
		private AltrixRichTextBox rchText;

		/// <summary>
		/// Keyed by form id. A null value records that the form has no help, so the query is not
		/// repeated.
		/// </summary>
		Dictionary<string, AyudaFormularios> cache = new Dictionary<string, AyudaFormularios>();

		/// <summary>
		/// Win32 HideCaret hides the text caret of the window with the given handle.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "HideCaret")]
		public static extern long HideCaret(IntPtr hwnd);

		public HelpPanel(UltraTaskPaneToolbar toolbar)
		{
			InitializeComponent();
			Dock = DockStyle.Fill;
			BackColor = Color.Transparent;

			taskPanelToolbar = toolbar;
			rchText.DetectUrls = false;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			ShowHelp();
		}

		public void ShowHelp()
		{
			// A hidden panel, or one that is not the selected tool, skips the lookup.
			if (!Visible || taskPanelToolbar.SelectedTaskPaneTool.Control != this) return;


			EntityView view = AltrixUI.Shell.ActiveView as EntityView;
			AyudaFormularios help = null;

			// A cache hit sets help through TryGetValue and skips the query. A non-entity view or
			// a null Id leaves help null.
			if (view != null && view.Id != null && !cache.TryGetValue(view.Id, out help))
			{
				AyudaFormulariosQuery query = new AyudaFormulariosQuery();
				query.AppendEquals(AyudaFormulariosColumn.IdFormulario, view.Id);

				var list = new AyudaFormulariosService().Find(query);
				// Only the first matching record is used.
				if (list.Count > 0)
					help = list[0];

				cache.Add(view.Id, help);
			}
			if (help == null)
			{
				lblTitulo.Visible = false;
				rchText.Visible = false;
			}
			else
			{
				lblTitulo.Visible = true;
				rchText.Visible = true;
				lblTitulo.Text = help.TituloAyuda;
				// DescripcionAyuda must hold RTF text, because the Rtf setter throws on any other
				// format.
				rchText.Rtf = help.DescripcionAyuda;
			}

			// Called after the text is set, so the read-only box shows no caret.
			HideCaret(rchText.Handle);
		}



		private void rchText_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// The link text is passed unchanged as a command string.
			AltrixUI.ExecuteCommand(e.LinkText);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblTitulo = new Label();
			this.rchText = new AltrixRichTextBox();
			this.SuspendLayout();
			// 
			// lblTitulo
			// 
			this.lblTitulo.AutoSize = true;
			this.lblTitulo.Font = new Font("Tahoma", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Location = new Point(12, 9);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new Size(42, 14);
			this.lblTitulo.TabIndex = 0;
			this.lblTitulo.Text = "Título";
			// 
			// rchText
			// 
			this.rchText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.rchText.BackColor = Color.FromArgb(221, 236, 254);
			this.rchText.BorderStyle = BorderStyle.None;
			this.rchText.Location = new Point(15, 40);
			this.rchText.Name = "rchText";
			this.rchText.ReadOnly = true;
			this.rchText.Size = new Size(301, 266);
			this.rchText.TabIndex = 1;
			this.rchText.TabStop = false;
			this.rchText.Text = "";
			this.rchText.LinkClicked += new LinkClickedEventHandler(this.rchText_LinkClicked);
			// 
			// HelpPanel
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.rchText);
			this.Controls.Add(this.lblTitulo);
			this.Name = "HelpPanel";
			this.Size = new Size(331, 319);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
