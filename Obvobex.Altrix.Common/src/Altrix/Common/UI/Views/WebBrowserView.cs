/*
 * Fill-docked browser control that loads a given address, adding an http scheme when the address
 * has none.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.UI.Views
{
	public class WebBrowserView : UserControl
	{
		private IContainer components = null;
		private WebBrowser webBrowser;
		
		public WebBrowserView()
		{
			InitializeComponent();
		}
		
		public WebBrowserView(string url)
		{
			// InitializeComponent must run before Navigate, because Navigate sets the Url of
			// webBrowser, which is created there.
			InitializeComponent();
			Navigate(url);
		}
		
		public void Navigate(string url)
		{
			// Only a non-empty address with no ':' gets the prefix. A bare host name becomes an
			// http address, while anything with a scheme or port colon is left as it is.
			if (!string.IsNullOrEmpty(url) && url.IndexOf(":") < 0)
				url = "http://" + url;
			webBrowser.Url = new System.Uri(url);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(0, 0);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(20, 20);
			this.webBrowser.TabIndex = 0;
			// 
			// WebBrowserView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.webBrowser);
			this.Name = "WebBrowserView";
			this.Size = new System.Drawing.Size(0, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
