using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace Obvobex.Altrix.Common.Controls
{
	partial class EntityForm
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.contents = new System.Windows.Forms.Panel();
			this.header = new HeaderLabel();
			this.SuspendLayout();
			// 
			// contents
			// 
			this.contents.BackColor = System.Drawing.Color.Gray;
			this.contents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contents.Name = "contents";
			this.contents.Padding = new System.Windows.Forms.Padding(4);
			// 
			// header
			// 
			this.header.Dock = System.Windows.Forms.DockStyle.Top;
			this.header.Name = "header";
			// 
			// EntityForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.contents);
			this.Controls.Add(this.header);
			this.Name = "EntityForm";
			this.ResumeLayout(false);

		}
		#endregion

		private HeaderLabel header;
		private System.Windows.Forms.Panel contents;
	}
}
