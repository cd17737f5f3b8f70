/*
 * Task pane control that shows per-form help for the active entity view: a title and an RTF body
 * loaded from AyudaFormularios records by form id and cached per id. It refreshes whenever its
 * visibility changes, but only while it is the selected tool in its task pane toolbar. Links
 * clicked in the text are run as application commands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Core.TaskPanels;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.Controls.TaskPanels
{
	public class HelpPanel : UserControl
	{
		#region Constructor

		public HelpPanel(UltraTaskPaneToolbar toolbar)
		{
			InitializeComponent();

			this.Dock = DockStyle.Fill;
			this.BackColor = Color.Transparent;

			taskPanelToolbar = toolbar;

			// URL detection is off, so only links marked in the RTF itself raise LinkClicked.
			rchText.DetectUrls			=  false;

		}


		#endregion

		#region Propiedades

		/// <summary>
		/// Keyed by form id. A null entry is stored when no help record exists, so a form without
		/// help is not queried again.
		/// </summary>
		private Dictionary<string,AyudaFormularios> cache		= new Dictionary<string,AyudaFormularios>();

		private UltraTaskPaneToolbar taskPanelToolbar;

		#endregion

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

            ShowHelp();
		}

        public void ShowHelp()
        {
            // Does nothing while hidden or while another task pane tool is selected.
            if (!Visible || taskPanelToolbar.SelectedTaskPaneTool.Control != this)
				return;

			EntityView view = AltrixUI.Shell.ActiveView as EntityView;
			AyudaFormularios writableEntity	= null;
			if (view != null && view.Id != null) {
				if (!cache.TryGetValue(view.Id, out writableEntity)) {
					AyudaFormulariosQuery filter	= new AyudaFormulariosQuery();
					filter.AppendEquals(AyudaFormulariosColumn.IdFormulario, view.Id);
					AyudaFormulariosService service = new AyudaFormulariosService();
					TList<AyudaFormularios> list = service.Find(filter);
					if ( list.Count > 0 )
						writableEntity = list[0];
					cache.Add(view.Id, writableEntity);
				}
			}

			// Both controls are hidden when the active view is not an entity view, has no id, or
			// has no help record.
			if (writableEntity==null) {
				lblTitulo.Visible	= false;
				rchText.Visible		= false;
			} else {
				lblTitulo.Visible	= true;
				rchText.Visible		= true;
				lblTitulo.Text		= writableEntity.TituloAyuda;
				rchText.Rtf			= writableEntity.DescripcionAyuda;
			}

			// Hides the text cursor in the read-only box after each update.
			HideCaret(rchText.Handle);
        }

		private void rchText_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// The link text is passed on as a command URI.
			AltrixUI.ExecuteCommand(e.LinkText);
		}
		

		#region Disposable

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		private System.Windows.Forms.Label lblTitulo;
		private Obvobex.Altrix.Common.Lite.Controls.AltrixRichTextBox rchText;
		private System.ComponentModel.IContainer components = null;
		
		[DllImport("user32.dll",EntryPoint="HideCaret")]
		public static extern long  HideCaret (IntPtr hwnd);

		private void InitializeComponent()
		{
			this.lblTitulo = new System.Windows.Forms.Label( );
			this.rchText = new AltrixRichTextBox( );

			this.SuspendLayout();

			// lblTitulo
			this.lblTitulo.AutoSize = true;
			this.lblTitulo.Font = new System.Drawing.Font( "Tahoma", 9.0f, ( ( System.Drawing.FontStyle )( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline ) ) ), System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
			this.lblTitulo.Location = new System.Drawing.Point( 12, 9 );
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size( 42, 14 );
			this.lblTitulo.TabIndex = 0;
			this.lblTitulo.Text = "Título";

			// rchText
			this.rchText.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.rchText.BackColor = System.Drawing.Color.FromArgb( 221, 236, 254 );
			this.rchText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rchText.Location = new System.Drawing.Point( 15, 40 );
			this.rchText.Name = "rchText";
			this.rchText.ReadOnly = true;
			this.rchText.Size = new System.Drawing.Size( 301, 266 );
			this.rchText.TabIndex = 1;
			this.rchText.TabStop = false;
			this.rchText.Text = "";
			this.rchText.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler( this.rchText_LinkClicked );

			this.AutoScaleDimensions = new System.Drawing.SizeF( 6.0f, 13.0f );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

			this.Controls.Add( this.rchText );
			this.Controls.Add( this.lblTitulo );
			this.Name = "HelpPanel";
			this.Size = new System.Drawing.Size( 331, 319 );

			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion
		#endregion
	}

	
}
