/*
 * A user control that fills its parent with one docked rich text box. The string constructor first
 * runs the designer setup so the box exists, then shows the given text through SetText.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.UI.Views
{
	public class TextView : UserControl
	{
		private IContainer components = null;
		private RichTextBox textData;
		
		public TextView()
		{
			InitializeComponent();
		}
		
		public TextView(string text): this()
		{
			SetText(text);
		}
		
		public void SetText(string text)
		{
			textData.Text = text;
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
			this.textData = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// textData
			// 
			this.textData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textData.Location = new System.Drawing.Point(0, 0);
			this.textData.Name = "textData";
			this.textData.TabIndex = 0;
			this.textData.Text = "";
			// 
			// TextView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textData);
			this.Name = "TextView";
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
