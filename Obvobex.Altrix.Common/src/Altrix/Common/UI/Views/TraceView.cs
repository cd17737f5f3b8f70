/*
 * Shows trace output in a multiline text box. The constructor subscribes to
 * AltrixTraceViewListener.LogEvent, each event appends its text to a shared StringBuilder, and Log
 * copies the whole buffer into the box and scrolls to its end. Every access to the buffer is
 * locked because events may arrive off the UI thread; those calls are marshalled with BeginInvoke.
 * The toolbar clears the buffer or toggles word wrap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.UI.Views
{
	public partial class TraceView : UserControl
	{
		public TraceView()
		{
			InitializeComponent();

			var service = AltrixApp.Services.Get<Obvobex.Altrix.Common.Services.IImageService>();

			this.toolbarManager.ImageListSmall = service.ImageList;
			this.toolbarManager.Tools["Clear"].SharedProps.AppearancesSmall.Appearance.Image = service.GetIndex("DeleteItem");
			this.toolbarManager.Tools["Word wrap"].SharedProps.AppearancesSmall.Appearance.Image = service.GetIndex("WordWrap");

			logText = new StringBuilder();
			logDelegate = new MethodInvoker(Log);
			AltrixTraceViewListener.LogEvent += new EventHandler<DataEventArgs<string>>(OnLogEvent);
		}

		private System.Windows.Forms.MethodInvoker logDelegate;
		private System.Text.StringBuilder logText;

		private void OnLogEvent(object sender, DataEventArgs<string> e)
		{
			// While the control is hidden, events are dropped rather than buffered, so text logged
			// then never appears.
			if (this.Visible)
			{
				lock (logText) { logText.Append(e.Data); }
				if (this.InvokeRequired)
				{
					this.BeginInvoke(logDelegate);
				}
				else
				{
					Log();
				}
			}
		}

		void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Clear":
					lock (this.logText) { this.logText.Remove(0, this.logText.Length); }
					Log();
					break;
				case "Word wrap":
					this.textLog.WordWrap = !this.textLog.WordWrap;
					break;
				default:
					break;
			}
		}

		public void Log()
		{
			string text;
			lock (this.logText) { text = this.logText.ToString(); }
			this.textLog.Text = text;
			this.textLog.SelectionStart = text.Length;
			this.textLog.ScrollToCaret();
		}
	}
}
